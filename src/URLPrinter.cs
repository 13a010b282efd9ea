using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;

using System.Windows.Forms;

namespace KWAH44
{
	/// <summary>
	/// Building an instance immediately reads the list and shows the print dialog; there is no
	/// separate print call.
	/// </summary>
	public class URLPrinter
	{
		StringReader strPrint;
		Font printFont;
		// The rest of a long line that did not fit on the last page.
		string restLine;

		string strtext;
		string FPath;
		string filename;

		public URLPrinter(string path)
		{
			FPath = path;
			print(FPath);
		}

		private void print(string FilePath)
		{
			strtext = "URL 수집 목록: ";
			
			int count = 0;
			
			XmlTextReader theReader = new XmlTextReader(FilePath);
			// No external DTD or entity is fetched while reading.
			theReader.XmlResolver = null;
			try
			{
				while (theReader.Read())
				{
					// End tags also pass through Read with the same Name but no attributes, so
					// this check keeps each element from being handled twice.
					if (theReader.Name == "URLList" && theReader.HasAttributes)
					{
						filename = theReader.GetAttribute("StdUrl");
						strtext = strtext + filename + "\r\n\r\n";
					}
					if (theReader.Name == "URL" && theReader.HasAttributes)
					{
						strtext +=theReader.GetAttribute("url") + "\r\n";

						count++;
					}
				}
				theReader.Close();
			}
			catch
			{
				// A malformed file still prints whatever URLs were read before the error.
				if (theReader!=null) 
					theReader.Close(); 
			}

			strtext += "\r\n";
			strtext = strtext + "수집 URL 수:" + count.ToString() + " 개\r\n";

			PrintDocument pd = new PrintDocument();
			pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);

			PrintDialog printDialog1 = new PrintDialog();
			printDialog1.AllowSomePages = true;
			printDialog1.UseEXDialog = true;
			printDialog1.ShowHelp = true;
			// The suggested output file name comes from the StdUrl attribute; if no URLList
			// element with attributes was read, it is empty.
			printDialog1.PrinterSettings.PrintFileName = getCorrectFileName(filename);
			printDialog1.Document = pd;
			DialogResult result = printDialog1.ShowDialog();

			strPrint      = new StringReader(strtext);
			printFont  = new Font("Courier", 10);

			if (result == DialogResult.OK)
			{
				pd.Print();
			}
			strPrint.Close();			 
			printFont.Dispose();
		}

		private string getCorrectFileName(string fname)
		{
			string toreturn = "";

			if (fname == null)
				return toreturn;

			for (int i = 0; i < fname.Length; i++)
			{
				if (fname[i] == ' ')
				{
					toreturn += "_";
					continue;
				}
				if (Char.IsLetterOrDigit(fname[i]))
				{
					toreturn += fname[i];
					continue;
				}

				toreturn += "_";
			}
			
			return toreturn;
		}

		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			string line = null;
			float linesPerPage;
		
			int count = 0;

			Rectangle bounds = ev.MarginBounds;

			// This is how many lines fit between the top and bottom margins at the font's height
			// in this Graphics.
			linesPerPage = bounds.Height/printFont.GetHeight(ev.Graphics);

			while (count < linesPerPage)
			{
				line = restLine != null ? restLine : strPrint.ReadLine();
				restLine = null;
				
				if (line == null) 
					break;

				byte[] arrCh = System.Text.Encoding.Default.GetBytes(line);
				// The decoder keeps a character cut at a piece's end and prints it whole at the
				// start of the next piece.
				Decoder decoder = System.Text.Encoding.Default.GetDecoder();
				char[] chars = new char[arrCh.Length + 1];
				int idx = 0;
				// Long lines are cut every 75 bytes of the system default encoding, not every 75
				// characters. A 160-byte line prints as 75, 75 and 10 bytes.
				while (arrCh.Length > idx + 75 && count < linesPerPage)
				{
					string lineDummy = new string(chars, 0, decoder.GetChars(arrCh, idx, 75, chars, 0));

					float yPos = bounds.Top + (count*printFont.GetHeight(ev.Graphics));
					ev.Graphics.DrawString(lineDummy, printFont, Brushes.Black, ev.MarginBounds.Left, yPos, new StringFormat());
					count++;
					idx += 75;
				}
				line = new string(chars, 0, decoder.GetChars(arrCh, idx, arrCh.Length - idx, chars, 0, true));
				// Pieces that no longer fit go on to the next page.
				if (count >= linesPerPage)
				{
					restLine = line;
					break;
				}
				float yPos1 = bounds.Top + (count*printFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(line, printFont, Brushes.Black, ev.MarginBounds.Left, yPos1, new StringFormat());
				count++;
			}
			// This runs once per page. A non-null line means the loop stopped on the line limit
			// rather than at the end of the text, so another page is requested and reading resumes
			// with restLine or from strPrint.
			if (line != null) 
				ev.HasMorePages = true;
		}

	}
}
