using System;
using System.Collections;
using System.IO;

namespace FileFixer
{
	class Program
	{
		protected enum retCodes : int
		{
			Ok = 0,
			Fail = 1,
			Skipped=2
				
		};

		public Program() {;}
		protected static ArrayList data;
		
		protected static uint Upper16bitsOf32 = 0;//default is 0;
		protected static uint MaxAddress = 0;

		protected static retCodes ParseLine(string Line, StreamWriter sw)
		{
			//only handles extended segment address, data and EOF
			//no address so if the line doesn't correspond to the address you want.
			//don't write it.  If you want this file to work with Renesas id78xx emulator
			//you need to put an equal sign = in front of every address on the same line
			// so the emulator thinks the active file extends up to the dummy address
			//with the = and fffe or whatever correctly to end the section and save the data.
			// example :02C0000200FFFE = would be a line where all the bytes are 0xff
			// which is filler on the flash chip.  Then you choose a filename
			// to save as and is created.  I don't remember why it has to be this way but it does.
			// If you can get parts of your hex file to correspond and
			// end up at a certain address this should work fine.  If somewhere in the middle,
			// say at 0x80000 you will have a problem.

			int s;
			uint address;
			int recordtype;

			// Nine characters is the colon plus count, address and type fields; shorter lines
			// cannot be indexed below.
			if(Line.Length < 9)
			{
				Console.WriteLine("Invalid line: " + Line);
				sw.WriteLine("Invalid line: " + Line);
				return retCodes.Fail;
			}
			if(!Line.StartsWith(":"))
			{
				Console.WriteLine("Invalid line: " + Line);
				sw.WriteLine("Invalid line: " + Line);
				return retCodes.Fail;
			}
			s=0;
			Line = Line.Substring(1);
			//skip byte count
			s=s+2;
			//address
			address = Convert.ToUInt32(Line.Substring(s,4),16);
			s=s+4;
			//record type
			recordtype = Convert.ToInt32(Line.Substring(s,2),16);
			s=s+2;
			//ignore checksum
			if(recordtype != 0 && recordtype != 1 && recordtype != 4)
			{
				Console.WriteLine("Unknown recordtype: " + recordtype);
				sw.WriteLine("Unknown recordtype: " + recordtype);
				return retCodes.Fail;
			}

			//end record
			if(recordtype == 1)
			{
				// The end record is always kept, so output still ends properly after skipped data.
				return retCodes.Ok;
			}

			//String the line for data
			string sData;
			sData = Line.Substring(s);

			//extended linear address (ffreader.exe calls this extended segment address)
			if(recordtype == 4)
			{
				// A type 4 record sets the base for every later data record, so it must be parsed
				// even when skipped. Example: data 0008 gives base 0x80000; with limit 0x80000 the
				// record itself is dropped too.
				Upper16bitsOf32=Convert.ToUInt32(sData.Substring(0,4),16) << 16;
				if(Upper16bitsOf32 >= MaxAddress)
				{
					return retCodes.Skipped;
				}
				return retCodes.Ok;
			}
			else //default data record type 0
			{
				uint uintAddress;
				//confirmed that if address before a type 4 addressing base record ffreader complains of invalid hexfile.
				uintAddress = Upper16bitsOf32 | address;
				// The check is on the record's start address only; a record starting just below
				// the limit is kept whole even if its bytes run past it.
				if(uintAddress >= MaxAddress)
				{
					return retCodes.Skipped;
				}
			}
			return retCodes.Ok;
		}


		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static int  Main(string[] args)
		{
			bool RetVal=true;
			try
			{
				Console.WriteLine("Filefixer v1.1");
				if(args.Length < 3)
				{
					Console.WriteLine("Usage: Filefixer [In Filename(Intel hex)] [Out Filename] [Skip address >=(dec/hex)]");
					return 1;
				}

				// A 0x prefix means hex, anything else parses as decimal. Example: 0x80000 and
				// 524288 give the same limit.
				if(args[2].ToUpper().StartsWith("0X"))
				{
					MaxAddress = Convert.ToUInt32(args[2].Substring(2),16);
				}
				else
				{
					MaxAddress = Convert.ToUInt32(args[2]);
				}


				using(StreamWriter sw = new StreamWriter(args[1]))
				using(StreamReader sr = new StreamReader(args[0]))
				{			
					string sIn;
					while( (sIn=sr.ReadLine())!=null)
					{
						retCodes ret;
						// Only Fail affects the exit code; Skipped lines are dropped silently.
						ret = ParseLine(sIn,sw);
						if(ret == retCodes.Ok)
						{
							sw.WriteLine(sIn);
						}
						else if(ret == retCodes.Fail)
						{
							RetVal = false;
						}
					}
				}
				Console.WriteLine("File " + args[1] + " truncated to addresss < " + MaxAddress.ToString("X") + "hex from file " + args[0]);
				if(RetVal == true)
				{
					return 0;
				}
				// Exit codes are 0 all parsed, 1 usage, 2 some lines failed, 3 exception.
				return 2;
			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: " +e.Message);
				return 3;
			}
			finally
			{
				File.Delete("temptemp.tmp");
			}
		}
	}
}
