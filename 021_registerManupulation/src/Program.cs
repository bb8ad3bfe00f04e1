/*
 * Turns a list of register names, one per line in a text file, into an Arduino C `switch(regID)`
 * block written to a second file. The input is read whole first, then each line becomes a numbered
 * `case`. Single-character lines that parse to 0, 1 or 2 are markers, not registers. A marker sets
 * which `#if` guard the registers after it get, and it stays in force until the next marker.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace registerManupulation
{
    class Program
    {
        static void Main(string[] args)
        {
            List<string> regValues = new List<string>();
                  
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The first argument names the input file and the second the output file; without them
            // both default to files on the user's desktop.
            string readPath = args.Length > 0 ? args[0] : Path.Combine(desktop, "registerAll.txt");
            string writePath = args.Length > 1 ? args[1] : Path.Combine(desktop, "MyTest.txt");
            StreamReader sr = new StreamReader(readPath);
            StreamWriter sw = File.CreateText(writePath);

            string s;
            while ((s = sr.ReadLine()) != null)
            {
                regValues.Add(s);
            }
            
            sw.WriteLine("switch(regID){");

            // count numbers only the emitted cases, so skipped marker lines leave no gaps.
            // changePort starts at 0, meaning the guard for both chips.
            int count = 0;
            int changePort=0;
            int val = 0;
            foreach (var v in regValues)
            {
                // A single character that is not 0, 1 or 2 goes on to be written out as a register
                // name.
                if (v.Length == 1)
                {
                    // A failed parse leaves val at 0, so a one-letter line such as "X" acts like
                    // marker 0.
                    Int32.TryParse(v, out val);
                    Console.WriteLine(val);
                    if (val == 0)
                    {
                        changePort = 0;
                        continue;
                    }
                    else if (val == 1)
                    {
                        changePort = 1;
                        continue;
                    }
                    else if (val == 2)
                    {
                        changePort = 2;
                        continue;
                    }
                    
                    
                }
                // For the inputs PORTB, 1, PORTL, this writes case 0 for PORTB under the two-chip
                // guard and case 1 for PORTL under the ATmega2560-only guard.
                sw.WriteLine("case " + count + ":\nif(get){"); //writing the code for get state
                if (changePort == 0 ){
                    sw.WriteLine("\t#if defined(__AVR_ATmega328P__) || defined(__AVR_ATmega2560__)");
                }
                if (changePort == 1)
                {
                    sw.WriteLine("\t#ifdef __AVR_ATmega2560__");
                }
                if (changePort == 2)
                {
                    sw.WriteLine("\t#ifdef __AVR_ATmega328P__");
                }
                // count is incremented after the label is written, so the first register is case
                // 0.
                count++;
                sw.WriteLine("\tSerial.print(startResp);");
                sw.WriteLine("\tSerial.print(regID);");
                sw.WriteLine("\tSerial.print(regIDValResp);");
                sw.WriteLine("\tSerial.print(" + v + ");");
                sw.WriteLine("\tSerial.print(tValue);");
                sw.WriteLine("\tSerial.print(transaction);");
                sw.WriteLine("\tSerial.print(endResp);");
                sw.WriteLine("\t#endif\n}else{");

                //Setting bits
                if (changePort == 0)
                {
                    sw.WriteLine("\t#if defined(__AVR_ATmega328P__) || defined(__AVR_ATmega2560__)");
                }
                if (changePort == 1)
                {
                    sw.WriteLine("\t#ifdef __AVR_ATmega2560__");
                }
                if (changePort == 2)
                {
                    sw.WriteLine("\t#ifdef __AVR_ATmega328P__");
                }
                // The set branch ORs the incoming value into the register, so it can set bits but
                // never clear them, and then reports the new value.
                sw.WriteLine("\t" + v + " = " + v + " | value;");
                sw.WriteLine("\tSerial.print(startResp);");
                sw.WriteLine("\tSerial.print(regID);");
                sw.WriteLine("\tSerial.print(regIDValResp);");
                sw.WriteLine("\tSerial.print(" + v + ");");
                sw.WriteLine("\tSerial.print(tValue);");
                sw.WriteLine("\tSerial.print(transaction);");
                sw.WriteLine("\tSerial.print(endResp);");
                // Each branch opens its own guard and closes it with its own `#endif`.
                sw.WriteLine("\t#endif\n}\nbreak;");
                sw.WriteLine();
                
            }
            sw.WriteLine("\t}");
            sw.WriteLine("}");
            sr.Close();
            sw.Close();
        }
    }
}
