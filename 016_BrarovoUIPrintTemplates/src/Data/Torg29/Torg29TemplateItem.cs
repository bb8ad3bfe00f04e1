/*
 * Defines a read-only document entry for Torg29 data: a name, a date, a number, three sums and the
 * outgoing and incoming store names, all fixed at construction. Derived types mark the direction
 * of the entry, and DocumentSum is virtual so that the outgoing type can replace it.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
    public class Torg29TemplateItem
    {
        private readonly string name;
        private readonly DateTime date;
        private readonly string number;
        private readonly decimal productSum;
        private readonly decimal documentSum;
        private readonly decimal containerSum;
        private readonly string incomeStore;
        private readonly string outgoneStore;

        /// <summary>
        /// Leaves every field at its default, which means null strings, zero sums and
        /// DateTime.MinValue; only derived types can call it.
        /// </summary>
        protected Torg29TemplateItem() {}

        /// <summary>
        /// The parameter order differs from the field order (containerSum comes before documentSum,
        /// and outgoneStore before incomeStore). Neighbouring parameters share types, so positional
        /// calls that swap them still compile.
        /// </summary>
        public Torg29TemplateItem(string name, DateTime date, string number, decimal productSum, decimal containerSum, decimal documentSum, string outgoneStore, string incomeStore)
        {
            this.name = name;
            this.date = date;
            this.number = number;
            this.productSum = productSum;
            this.containerSum = containerSum;
            this.documentSum = documentSum;
            this.outgoneStore = outgoneStore;
            this.incomeStore = incomeStore;
        }

        public string Name
        {
            get { return name; }
        }

        public DateTime Date
        {
            get { return date; }
        }

        public string Number
        {
            get { return number; }
        }

        public decimal ProductSum
        {
            get { return productSum; }
        }

        public decimal ContainerSum
        {
            get { return containerSum; }
        }

        public virtual decimal DocumentSum
        {
            get { return documentSum; }
        }

        public string IncomeStore
        {
            get { return incomeStore; }
        }

        public string OutgoneStore
        {
            get { return outgoneStore; }
        }
    }
}
