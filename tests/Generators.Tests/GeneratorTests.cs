using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Generators.Tests
{
    public class GeneratorTests
    {
        // Runs a generator's own Main on a register list written to a temp file; returns the C code it wrote.
        private static string Run(string assemblyName, string typeName, params string[] lines)
        {
            string dir = Path.Combine(Path.GetTempPath(), "regtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "registerAll.txt");
            string output = Path.Combine(dir, "MyTest.txt");
            File.WriteAllLines(input, lines);

            MethodInfo main = Assembly.Load(assemblyName).GetType(typeName)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new[] { input, output } });

            string code = File.ReadAllText(output).Replace("\r\n", "\n");
            Directory.Delete(dir, true);
            return code;
        }

        [Fact]
        public void SwitchGenerator_WritesOneCasePerRegisterUnderTheChipGuard()
        {
            string code = Run("RegisterSwitch", "registerManupulation.Program", "PORTB", "1", "PORTL");

            Assert.StartsWith("switch(regID){\ncase 0:\nif(get){\n\t#if defined(__AVR_ATmega328P__) || defined(__AVR_ATmega2560__)\n", code);
            Assert.Contains("\tPORTB = PORTB | value;\n", code);
            Assert.Contains("break;\n\ncase 1:\nif(get){\n\t#ifdef __AVR_ATmega2560__\n", code);
            Assert.Contains("\tPORTL = PORTL | value;\n", code);
            Assert.DoesNotContain("case 2:", code);
            Assert.EndsWith("break;\n\n\t}\n}\n", code);
        }

        [Fact]
        public void TableGenerator_GroupsRegistersUnderTheChipGuards()
        {
            string code = Run("RegisterTable", "registerManupulation.registerManipulation", "PORTB", "DDRB", "2", "TCCR0A");

            Assert.Equal(
                "#if defined(__AVR_ATmega328P__) || defined(__AVR_ATmega2560__)\n" +
                "\tidToRegister[0] = &PORTB; \n" +
                "\tidToRegister[1] = &DDRB; \n" +
                "#endif\n" +
                "#ifdef __AVR_ATmega328P__\n" +
                "\tidToRegister[2] = &TCCR0A; \n" +
                "#endif\n", code);
        }
    }
}
