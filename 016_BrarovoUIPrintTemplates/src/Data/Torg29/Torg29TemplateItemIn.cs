/*
 * Marks a Torg29 entry as incoming; it adds no data or behavior and passes every argument to the
 * base constructor in the same order.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
    public sealed class Torg29TemplateItemIn : Torg29TemplateItem
    {
        public Torg29TemplateItemIn(
            string name, 
            DateTime date, 
            string number, 
            decimal productSum, 
            decimal containerSum,
            decimal documentSum, 
            string outgoneStore,
            string incomeStore)
            : base(name, date, number, productSum, containerSum, documentSum, outgoneStore, incomeStore)
        {

        }
    }
}
