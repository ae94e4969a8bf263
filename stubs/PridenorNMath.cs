// Stand-in for the engine math Pridenor.NMath (CVector3, CMatrix) used by the 3D view Walhalla.
// Real vector and 4x4 matrix values (row vectors, left-handed as Direct3D); angles in degrees.
using System;

namespace Pridenor.NMath
{
	public class CVector3
	{
		public double x, y, z;

		public CVector3(double x, double y, double z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public CVector3(CVector3 v) : this(v.x, v.y, v.z)
		{
		}

		public double this[int i]
		{
			get { return i == 0 ? x : i == 1 ? y : z; }
			set { if (i == 0) x = value; else if (i == 1) y = value; else z = value; }
		}
	}

	public class CMatrix
	{
		private double[,] m = new double[4, 4];

		/// <summary>Identity.</summary>
		public CMatrix()
		{
			for (int i = 0; i < 4; i++)
				m[i, i] = 1;
		}

		public static CMatrix operator *(CMatrix a, CMatrix b)
		{
			CMatrix r = new CMatrix();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
				{
					double s = 0;
					for (int k = 0; k < 4; k++)
						s += a.m[i, k] * b.m[k, j];
					r.m[i, j] = s;
				}
			return r;
		}

		public static CMatrix Translate(CVector3 v)
		{
			CMatrix r = new CMatrix();
			r.m[3, 0] = v.x;
			r.m[3, 1] = v.y;
			r.m[3, 2] = v.z;
			return r;
		}

		/// <summary>aspect is height over width, fov the vertical angle in radians.</summary>
		public static CMatrix Perspective(double aspect, double fov, double near, double far)
		{
			CMatrix r = new CMatrix();
			double h = 1 / Math.Tan(fov / 2);
			r.m[0, 0] = h * aspect;
			r.m[1, 1] = h;
			r.m[2, 2] = far / (far - near);
			r.m[2, 3] = 1;
			r.m[3, 2] = -near * far / (far - near);
			r.m[3, 3] = 0;
			return r;
		}

		/// <summary>Rotation by angle degrees about the axis (x, y, z).</summary>
		public static CMatrix FromAxisAngle(double x, double y, double z, double angle)
		{
			double len = Math.Sqrt(x * x + y * y + z * z);
			x /= len; y /= len; z /= len;
			double a = angle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a), t = 1 - c;
			CMatrix r = new CMatrix();
			r.m[0, 0] = t * x * x + c;     r.m[0, 1] = t * x * y + s * z; r.m[0, 2] = t * x * z - s * y;
			r.m[1, 0] = t * x * y - s * z; r.m[1, 1] = t * y * y + c;     r.m[1, 2] = t * y * z + s * x;
			r.m[2, 0] = t * x * z + s * y; r.m[2, 1] = t * y * z - s * x; r.m[2, 2] = t * z * z + c;
			return r;
		}
	}
}
