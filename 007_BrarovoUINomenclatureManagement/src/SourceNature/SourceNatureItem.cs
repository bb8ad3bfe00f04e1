/*
 * Flat copy of a source nature's six fields, with conversion in both directions. The properties
 * here use "TwoLetterCode" and "ThreeLetterCode", while the entity uses "TwoLettersCode" and
 * "ThreeLettersCode". ConvertBack builds a new entity with the same Id rather than updating an
 * existing one.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.SourceNature
{
    public class SourceNatureItem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string TwoLetterCode { get; set; }
        public string ThreeLetterCode { get; set; }
        public bool Deleted { get; set; }

        /// <summary>
        /// A null source throws NullReferenceException on the first property read.
        /// </summary>
        public static SourceNatureItem Convert(Brarovo.Data.SourceNature source)
        {
            var sourceNature = new SourceNatureItem
            {
                Code = source.Code,
                TwoLetterCode = source.TwoLettersCode,
                ThreeLetterCode = source.ThreeLettersCode,
                Name = source.Name,
                Id = source.Id,
                Deleted = source.Deleted
            };
            return sourceNature;
        }

        public static Brarovo.Data.SourceNature ConvertBack(SourceNatureItem source)
        {
            var sourceNature = new Brarovo.Data.SourceNature(source.Id)
            {
                Code = source.Code,
                TwoLettersCode = source.TwoLetterCode,
                ThreeLettersCode = source.ThreeLetterCode,
                Name = source.Name
            };
            // Deleted is set after construction, so the rebuilt entity keeps the item's deleted
            // flag.
            sourceNature.Deleted = source.Deleted;
            return sourceNature;
        }
    }
}
