/*
 * Reads register names from a text file and writes C lines storing each register's address in
 * idToRegister, wrapped in chip-specific preprocessor blocks. Single-character lines holding 0, 1
 * or 2 choose the block for the names after them, and an #endif closes the open block before each
 * new one.
 */
using System;
using System.Collections.Generic;
using System.IO;



namespace registerManupulation
{
    class registerManipulation
    {
        static void Main(string[] args)
        {
            List<string> lines = new List<string>();
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string inputFile = args.Length > 0 ? args[0] : Path.Combine(desktop, "registerAll.txt");
            string outputFile = args.Length > 1 ? args[1] : Path.Combine(desktop, "MyTest.txt");

            StreamReader sr = new StreamReader(inputFile);
            StreamWriter outFile = File.CreateText(outputFile);

            string curLine;

            while ((curLine = sr.ReadLine()) != null)
            {
                lines.Add(curLine);
            }

            int index = 0;
            int val = 0;
            // Starts at -1 so the first written name always opens a block, even for group 0.
            int curMode = -1;
            bool changeSpot = false;

            foreach (string line in lines) {

                if (line.Length == 1)
                {
                    int tmpVal;
                    // A failed parse leaves tmpVal at 0, so a single non-digit character selects
                    // group 0.
                    Int32.TryParse(line, out tmpVal);
                    if (tmpVal < 3)
                    {
                        val = tmpVal;
                        continue;
                    }
                }

                changeSpot = curMode != val;
                if (changeSpot)
                {
                    changeSpot = false;
                    // Index 0 means no block is open yet.
                    if (index != 0)
                        outFile.WriteLine("#endif");
                    if (val == 0)
                        outFile.WriteLine("#if defined(__AVR_ATmega328P__) || defined(__AVR_ATmega2560__)");
                    if (val == 1)
                        outFile.WriteLine("#ifdef __AVR_ATmega2560__");
                    if (val == 2)
                        outFile.WriteLine("#ifdef __AVR_ATmega328P__");
                    curMode = val;
                }

                // For example, PORTB at index 4 gives idToRegister[4] = &PORTB;.
                outFile.WriteLine("\tidToRegister[" + index + "] = &" + line + "; ");
                index++;
            }

            if (index != 0)
                outFile.WriteLine("#endif");

            // The writer is never disposed, so this flush is what puts buffered text on disk.
            outFile.Flush();
        }
    }
}
