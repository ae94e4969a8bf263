/*
 * Writes a DataSet as an XML spreadsheet workbook and reads such a workbook back into a DataSet
 * whose tables and columns must already exist. Writing emits one Worksheet per table, then a
 * header row of column names, then one string cell per field. Reading is a chain of nested pull
 * parsers that share one XmlTextReader field: each level reads until its own end tag and passes
 * child elements down to the next level. Worksheets map to tables, and cells to columns, by
 * position only.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using System.IO;
using AnstossEditor.Controls;

namespace AnstossEditor.Codes
{
	/// <summary>
	/// Summary description for ExcelXML.
	/// </summary>
	public class ExcelXML
	{
		private XmlTextReader xml;
		private DataSet m_dataset;

		public ExcelXML()
		{
		}

		Fehlermeldung ctrlFehler = new Fehlermeldung();
		
		public bool WriteToFile(DataSet ds, string sFilename)
		{
			Encoding encoding = new UTF8Encoding();
			XmlTextWriter xml = new XmlTextWriter(sFilename, encoding);
			xml.Formatting = Formatting.Indented;

			xml.WriteStartDocument();
			xml.WriteStartElement("Workbook");
			xml.WriteAttributeString("xmlns", "urn:schemas-microsoft-com:office:spreadsheet");
			xml.WriteAttributeString("xmlns:o", "urn:schemas-microsoft-com:office:office");
			xml.WriteAttributeString("xmlns:x", "urn:schemas-microsoft-com:office:excel");
			xml.WriteAttributeString("xmlns:ss", "urn:schemas-microsoft-com:office:spreadsheet");
			xml.WriteAttributeString("xmlns:html", "http://www.w3.org/TR/REC-html40");
			
			foreach(DataTable dt in ds.Tables)
			{	
				xml.WriteStartElement("Worksheet");
				xml.WriteAttributeString("ss:Name", dt.TableName);
				xml.WriteStartElement("Table");

				xml.WriteStartElement("Row");
				foreach(DataColumn dc in dt.Columns)
				{
					xml.WriteStartElement("Cell");
					xml.WriteStartElement("Data");
					xml.WriteAttributeString("ss:Type", "String");
					xml.WriteString(dc.ColumnName);
					xml.WriteEndElement();
					xml.WriteEndElement();
				}	
				xml.WriteEndElement();

				foreach(DataRow dr in dt.Rows)
				{
					xml.WriteStartElement("Row");
					foreach(DataColumn dc in dt.Columns)
					{
						xml.WriteStartElement("Cell");
						xml.WriteStartElement("Data");
						xml.WriteAttributeString("ss:Type", "String");
						// Null fields are DBNull, whose ToString gives an empty string, so they
						// become empty cells.
						xml.WriteString(dr[dc].ToString());
						xml.WriteEndElement();
						xml.WriteEndElement();
					}
					xml.WriteEndElement();
				}
				xml.WriteEndElement();
				xml.WriteEndElement();
			}
			xml.WriteEndElement();
			xml.WriteEndDocument();
			xml.Close();
			return true;
		}

		public bool ReadFromFile(DataSet ds, string sFilename)
		{
			if(File.Exists(sFilename))
			{
				try
				{
					m_dataset = ds;
					xml = new XmlTextReader(sFilename);
					xml.XmlResolver = null;
					xml.WhitespaceHandling = WhitespaceHandling.Significant;
					// MoveToContent skips the declaration and any whitespace, and anything but a
					// Workbook root element is rejected before any rows are added.
					if( (!xml.EOF) && (xml.MoveToContent() == XmlNodeType.Element) && (xml.Name=="Workbook"))
						ReadWorkbook();
					else
					{
						// File is not a valid format
						return false;
					}
				}
				catch(Exception ex)
				{
					ctrlFehler.setFehlermeldung ("XML-Fehler", "Import fehlgeschlagen!", ex.Message);
					ctrlFehler.ShowDialog ();
					return false; // Files gets not read
				}
				finally
				{
					// This runs on every exit from the try, including the invalid-format return,
					// so the file handle is released in each case.
					xml.Close();
				}
				return true; // File was read
			}
			else
				return false; // File doesn't exits
		}

		private void ReadWorkbook()
		{
			int worksheetIndex = 0;
			while(xml.Read())
			{
				if( (xml.NodeType == XmlNodeType.Element) && (xml.Name=="Worksheet"))
				{
					if(!xml.IsEmptyElement)
						ReadWorksheet(m_dataset.Tables[worksheetIndex]);
					// An empty worksheet still uses up a table index, which keeps later sheets
					// aligned with their tables, and sheets beyond the table count are ignored.
					worksheetIndex++;
					if(worksheetIndex >= m_dataset.Tables.Count)
						return;
				}
				else if( (xml.NodeType==XmlNodeType.EndElement) && (xml.Name=="Workbook") )
					return;
			}
		}

		private void ReadWorksheet(DataTable table)
		{			
			while(xml.Read())
			{
				if( (xml.NodeType == XmlNodeType.Element) && (xml.Name=="Table"))
				{
					if(!xml.IsEmptyElement)
						ReadTable(table);
				}
				else if( (xml.NodeType==XmlNodeType.EndElement) && (xml.Name=="Worksheet") )
					return;
			}
		}

		private void ReadTable(DataTable table)
		{
			// For files from WriteToFile, this extra Read lands on the header Row. The loop's next
			// Read then moves inside that row, so its column-name cells are never loaded as data.
			xml.Read(); // move on to the Row...

			while(xml.Read())
			{
				if( (xml.NodeType == XmlNodeType.Element) && (xml.Name=="Row"))
				{
					if(!xml.IsEmptyElement)
						ReadRow(table);
				}
				else if( (xml.NodeType==XmlNodeType.EndElement) && (xml.Name=="Table") )
					return;
			}
		}

		private void ReadRow(DataTable table)
		{
			DataRow row = table.NewRow();

			// Cells fill columns 0, 1, 2 in document order. After Columns.Count cells the loop
			// stops, and ReadTable skips any extra cells while it looks for the next Row.
			for(int colIndex = 0;colIndex < row.Table.Columns.Count && xml.Read(); )
			{
				if( (xml.NodeType == XmlNodeType.Element) && (xml.Name=="Cell"))
				{
					if(!xml.IsEmptyElement)
						ReadCell(row, colIndex);
					
					// An empty Cell still advances the index, which leaves that column at its
					// default value.
					colIndex++;
				}
				else if ( (xml.NodeType==XmlNodeType.EndElement) && (xml.Name=="Row") )
					break;
			}

			// Rows are appended, so reading into a table that already holds data adds to it rather
			// than replacing it.
			table.Rows.Add(row);
		}

		private void ReadCell(DataRow row, int nCol)
		{
			while(xml.Read())
			{
				if( (xml.NodeType == XmlNodeType.Element) && (xml.Name=="Data"))
				{
					if(!xml.IsEmptyElement)
						ReadData(row, nCol);
					break;
				}
				else if( (xml.NodeType == XmlNodeType.EndElement) && (xml.Name=="Cell"))
					return;
			}
		}

		private void ReadData(DataRow row, int nCol)
		{
			if(xml.Read())
				row[nCol] = xml.Value;
		}
	}
}
