/*
 * Marks a Torg29 entry as outgoing and adds a flag that gates DocumentSum. With hasProceeds false,
 * a stored document sum of 150 reads as zero, while ProductSum and ContainerSum stay as given.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
    public sealed class Torg29TemplateItemOut : Torg29TemplateItem
    {
        private readonly bool hasProceeds;

        public Torg29TemplateItemOut(
            string name,
            DateTime date,
            string number,
            decimal productSum,
            decimal containerSum,
            decimal documentSum, 
            string outgoneStore,
            string incomeStore,
            bool hasProceeds)
            : base(name, date, number, productSum, containerSum, documentSum, outgoneStore, incomeStore)
        {
            this.hasProceeds = hasProceeds;
        }

        public override decimal DocumentSum
        {
            get { return hasProceeds ? base.DocumentSum : decimal.Zero; }
        }
    }
}
