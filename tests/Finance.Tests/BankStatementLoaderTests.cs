using System;
using System.IO;
using System.Linq;
using System.Text;
using Brarovo.UI.BankStatements;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// Loading a client-bank exchange file (1CClientBankExchange): each document section becomes a
    /// payment whose direction and date come from the written-off or received date, and whose
    /// counterpart is the other side of the payment.
    /// </summary>
    public class BankStatementLoaderTests : IDisposable
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), "bank-statement-" + Guid.NewGuid() + ".txt");

        public void Dispose()
        {
            File.Delete(path);
        }

        private void Write(params string[] lines)
        {
            File.WriteAllLines(path, lines, Encoding.GetEncoding("windows-1251"));
        }

        private static string[] Header()
        {
            return new[] { "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк" };
        }

        [Fact]
        public void MalformedFilesAreRefusedWithTheirLine()
        {
            Write("Not a bank file");
            Assert.Throws<LoadBankStatementFileFormatException>(() => new BankStatementsLoader(path, true));

            Write(Header().Concat(new[] { "СекцияДокумент=Платежное поручение", "Номер=1", "Сумма=abc", "КонецДокумента" }).ToArray());
            var sumError = Assert.Throws<LoadBankStatementFileFormatException>(() => new BankStatementsLoader(path, true).GetPaymentDocuments());
            Assert.Equal(7, sumError.Line);

            Write(Header().Concat(new[] { "СекцияДокумент=Платежное поручение", "СекцияДокумент=Платежное поручение" }).ToArray());
            Assert.Throws<LoadBankStatementFileFormatException>(() => new BankStatementsLoader(path, true).GetPaymentDocuments());
        }
    }
}
