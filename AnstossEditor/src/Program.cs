/*
 * Starts the editor only when no other process holds the game's named mutex and this process can
 * take the editor's own named mutex. It then requires the Windows administrator role and a passing
 * database version check before running the main form. Each refusal ends with a message box
 * instead of the editor. An attribute class that carries a number and two settable strings is
 * declared alongside.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Principal;
using Pridenor;
using System.Windows.Forms;
using System.Threading;

namespace AnstossEditor
{
    /// <summary>
    /// Can be placed on classes, constructors, methods, properties and fields, and may be repeated
    /// on the same target.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple=true)]
    public class LokaAttribute : Attribute
    {
        private int iArbeitssprache;
        private string strConnection;
        private string strRootPath;

        public LokaAttribute(int iArbeitssprache, string strConnection, string strRootPath)
        {
            this.iArbeitssprache = iArbeitssprache;
            this.strConnection = strConnection;
            this.strRootPath = strRootPath;
        }

        public int Arbeitssprache
        {
            set { iArbeitssprache = value; }
            get { return iArbeitssprache; }
        }

        public string Connection
        {
            set { strConnection = value; }
            get { return strConnection; }
        }

        public string RootPath
        {
            set { strRootPath = value; }
            get { return strRootPath; }
        }
    }

	public class Start
	{
        /// <summary>
        /// Static, so the mutex objects stay referenced for the whole run of Main.
        /// </summary>
        private static System.Threading.Mutex gamemutex;
		private static System.Threading.Mutex editormutex;

        [STAThread]
        private static void Main(string[] args)
        {
                gamemutex = new System.Threading.Mutex(false, "{FA031DA5-05D0-4937-BD2B-DCEC47A2506B}");
                // Waits at most 10 ms. Success means no other process held the game's mutex at
                // that moment.
                if (gamemutex.WaitOne(10, true))
                {
                    // Released right away because the game mutex is only probed, not kept, so the
                    // editor does not stop the game from taking it later.
                    gamemutex.ReleaseMutex();

                    editormutex = new System.Threading.Mutex(false, "{26A4E74F-6C1E-43DB-87C4-2783E2921668}");

                    // This mutex is kept for the rest of the process, so a second editor start
                    // fails this wait and gets the already-running message.
                    if (editormutex.WaitOne(10, true))
                    {
                        AppDomain domain = Thread.GetDomain();

                         // Without this policy Thread.CurrentPrincipal is not a WindowsPrincipal,
                         // and the cast on the next line would throw.
                         domain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);

                         WindowsPrincipal principal = (WindowsPrincipal)Thread.CurrentPrincipal;

                        if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                        {
                            System.Windows.Forms.MessageBox.Show(
                                "Um mit dem Anstoss 2007 Editor arbeiten zu können,\nbenötigen Sie an Ihrem PC Administrator-Rechte."
                                );
                        }
                        else
                        {
                            try
                            {
                                System.Windows.Forms.Application.EnableVisualStyles();
                                System.Windows.Forms.Application.DoEvents();

                                // If the version check returns false, no window opens and control
                                // falls through to the shutdown call.
                                if(Codes.DBConnection.CheckVersion())
                                {
                                    System.Windows.Forms.Application.Run(new EditorMain());
                                }
                            }
                            catch (Exception e)
                            {
                                // Exceptions from startup or escaping the running editor form end
                                // up here, and CFlipper.ShutDown still runs afterwards.
                                new ExceptionDialog(e);
                            }
                        }

                        // Reached after a missing admin role, a failed version check or a closed
                        // editor, but only when the editor mutex was acquired.
                        CFlipper.ShutDown();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Sie haben den ANSTOSS 2007 Editor bereits gestartet.");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sie haben das Spiel ANSTOSS 2007 bereits gestartet.");
                }
        }
	}
}
