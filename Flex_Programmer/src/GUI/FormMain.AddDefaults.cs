/*
 * Pads a programming text, written as one command per line such as "*050*01#", with default
 * entries. It cuts the text at its "*000#" terminator line and collects the three-digit code
 * markers already present. For each code or group of codes not found, it appends a default line,
 * then a new "*000#" terminator. Problems are logged through the form's log.
 */
using log4net;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Flex_Programmer
{
	namespace GUI
	{
		public partial class FormMain : Form
		{
			/// <summary>
			/// Lines already in the input are kept as they are; only missing codes gain default
			/// lines.
			/// </summary>
			private string FlexaddDefaults(string prgLines)
			{
				string result = string.Empty;
				try
				{
					// Only the text before the first "\r\n*000#\r\n" is kept. If that sequence is
					// absent, IndexOf returns -1 and Remove throws, so the catch keeps the whole
					// input. Example: "*050*01#\r\n*000#\r\n" becomes "*050*01#", and the next
					// line restores its trailing "\r\n".
					string prgLines2 = prgLines.Remove(prgLines.IndexOf("\r\n*000#\r\n"));
					prgLines2 += "\r\n";
					result = prgLines2;
				}
				catch
				{
					result = prgLines;
				}
				char[] separator = new char[2]
				{
					'\r',
					'\n'
				};
				// Each character splits separately, so every "\r\n" leaves an empty entry between
				// the two characters; empty entries fail the regex and add nothing.
				string[] array = result.Split(separator);
				string text = string.Empty;
				// A marker is a '*' or '#', three digits, then '*' or '#'. From "*050*01#" the
				// first match is "*050*".
				Regex regex = new Regex("[\\*\\#]\\d\\d\\d[\\*\\#]");
				try
				{
					string[] array2 = array;
					foreach (string input in array2)
					{
						if (regex.IsMatch(input))
						{
							// Only the first marker on each line is collected. The markers are
							// joined into one string that the checks below search with Contains.
							text += regex.Match(input);
						}
					}
				}
				catch (Exception ex)
				{
					log.Error(ex.Message);
				}
				string text2 = string.Empty;
				// A default line is appended only when the collected markers lack that code.
				// Grouped checks add their lines only when none of the listed codes appears.
				if (!text.Contains("020"))
				{
					text2 += "#020#\r\n";
				}
				if (!text.Contains("021"))
				{
					text2 += "#021#\r\n";
				}
				if (!text.Contains("022"))
				{
					text2 += "*022*0*0#\r\n";
				}
				if (!text.Contains("040"))
				{
					text2 += "#040#\r\n";
				}
				if (!text.Contains("050"))
				{
					text2 += "*050*01#\r\n";
				}
				if (!text.Contains("053"))
				{
					result += "*053*05#\r\n";
				}
				if (!text.Contains("054"))
				{
					text2 += "*054*05#\r\n";
				}
				if (!text.Contains("056"))
				{
					text2 += "*056*10#\r\n";
				}
				if (!text.Contains("*06"))
				{
					text2 += "*061#\r\n";
				}
				if (!text.Contains("070"))
				{
					text2 += "#070#\r\n";
				}
				if (!text.Contains("080") && !text.Contains("082") && !text.Contains("083"))
				{
					text2 += "#080#\r\n";
					text2 += "#082#\r\n";
					text2 += "#083#\r\n";
				}
				if (!text.Contains("085"))
				{
					text2 += "#085#\r\n";
				}
				if (!text.Contains("088") && !text.Contains("631") && !text.Contains("633") && !text.Contains("635"))
				{
					text2 += "#088#\r\n";
					text2 += "#631#\r\n";
					text2 += "#635#\r\n";
				}
				if (!text.Contains("089") && !text.Contains("631") && !text.Contains("632") && !text.Contains("634") && !text.Contains("636"))
				{
					text2 += "#089#\r\n";
					text2 += "#636#\r\n";
				}
				if (!text.Contains("140"))
				{
					text2 += "*140*01#\r\n";
				}
				if (!text.Contains("141"))
				{
					text2 += "#141#\r\n";
				}
				if (!text.Contains("142"))
				{
					text2 += "#142#\r\n";
				}
				if (!text.Contains("144"))
				{
					text2 += "#144#\r\n";
				}
				if (!text.Contains("320") && !text.Contains("321") && !text.Contains("322") && !text.Contains("323") && !text.Contains("324") && !text.Contains("325") && !text.Contains("326"))
				{
					text2 += "#320#\r\n";
				}
				if (!text.Contains("330"))
				{
					text2 += "#330#\r\n";
				}
				if (!text.Contains("331"))
				{
					text2 += "#331#\r\n";
				}
				if (!text.Contains("340"))
				{
					text2 += "#340#\r\n";
				}
				if (!text.Contains("350"))
				{
					text2 += "*350#\r\n";
				}
				if (!text.Contains("360"))
				{
					text2 += "#360#\r\n";
				}
				if (!text.Contains("440"))
				{
					text2 += "#440#\r\n";
				}
				if (!text.Contains("441"))
				{
					text2 += "#441#\r\n";
				}
				if (!text.Contains("490"))
				{
					text2 += "#490#\r\n";
				}
				if (!text.Contains("500"))
				{
					text2 += "#500#\r\n";
				}
				if (!text.Contains("511"))
				{
					text2 += "#511#\r\n";
				}
				if (!text.Contains("520"))
				{
					text2 += "#520#\r\n";
				}
				if (!text.Contains("530"))
				{
					text2 += "#530#\r\n";
				}
				if (!text.Contains("600"))
				{
					text2 += "#600#\r\n";
				}
				if (!text.Contains("601"))
				{
					text2 += "#601#\r\n";
				}
				if (!text.Contains("602"))
				{
					text2 += "#602#\r\n";
				}
				if (!text.Contains("620") && !text.Contains("621"))
				{
					text2 += "#620#\r\n";
				}
				if (!text.Contains("630"))
				{
					text2 += "#630#\r\n";
				}
				if (!text.Contains("700"))
				{
					text2 += "#700#\r\n";
				}
				if (!text.Contains("710"))
				{
					text2 += "*710#\r\n";
				}
				// The terminator is always added last, so the output ends with "*000#\r\n" whether
				// or not the input had one.
				text2 += "*000#\r\n";
				log.Debug("FlexaddDefaults: adding" + text2);
				// Example: the input "#020#\r\n*000#\r\n" returns "#020#\r\n" followed by defaults
				// for the other missing codes, then "*000#\r\n".
				return result + text2;
			}
		}
	}
}
