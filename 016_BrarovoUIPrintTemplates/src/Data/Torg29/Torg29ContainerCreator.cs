/*
 * Offers two factory methods that take the same properties and the same lists of incoming and
 * outgoing items and wrap them in either an OP14 or a Torg29 report container, passing the inputs
 * on unchanged.
 */
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
    public static class Torg29ContainerCreator
    {
        public static PrintTemplateContainer CreateOP14Container(Torg29TemplateProperties properties, IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
        {
            return new Reports.OP14.OP14TemplateContainer(properties, itemsIn, itemsOut);
        }

        public static PrintTemplateContainer CreateTorg29Container(Torg29TemplateProperties properties, IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
        {
            return new Reports.Torg29.Torg29TemplateContainer(properties, itemsIn, itemsOut);
        }
    }
}
