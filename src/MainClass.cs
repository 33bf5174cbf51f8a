using System;
using System.IO;

namespace X2A
{
	class MainClass
	{
		// Command Line Utility program takes a file name as a parameter. Then it reads
		// the input file and writes out the same file with all of the X's in the 
		// report changed to A's.
		public static void Main (string[] args)
		{
			string s = "";
			string sfile="";

			try 
			{
				// With no arguments, nothing is done and nothing is printed.
				if (args.GetLength(0) > 0) 
				{
					// Take the path as the first command line argument.
					sfile=args[0];

					// Now read the file, line by line, and change X to A. 
					System.IO.File.Delete (sfile + ".tmp");
					StreamReader SReader = new StreamReader (sfile);
					StreamWriter SWriter = new StreamWriter (sfile + ".tmp");
					    // WriteLine ends every line with Environment.NewLine, so the output may
					    // not keep the original line endings.
					    while((s = SReader.ReadLine()) != null) 
				    {
				        if(s != null)
				        {
				            // replace all X's with A's
				            s = s.Replace ('X', 'A');

				            // now write the line to the new file
                            SWriter.WriteLine(s);
                        }
					}  

				    // Finish off processing of the file...
                    SReader.Close();
				    // The writer must be closed before the move, so its buffered lines reach the
				    // disk and the temporary file is released for renaming.
				    SWriter.Close();

                    // Now replace the original file with the new file...
                    System.IO.File.Delete (sfile);
				    // File.Move throws if the target exists, which is why the original is deleted
				    // first.
				    System.IO.File.Move (sfile + ".tmp", sfile);
				    
				}	
			}

			catch(Exception e) 
			{
		    	Console.WriteLine("Error processing file: \n" + e.Message);
			}		
		}
	}
}
