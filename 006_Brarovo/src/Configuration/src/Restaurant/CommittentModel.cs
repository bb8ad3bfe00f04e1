/*
 * Wraps a User that may be null so a list can show it, sort it and compare it, with null shown as
 * a default text from resources. ToString and CompareTo read the user's local name, treating a
 * null user as the default text for display and as an empty string for sorting, while Equals
 * matches models by user Id.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Common.Properties;
using Brarovo.Framework.Common.Utils.Extension;

namespace Brarovo.Configuration.src.Restaurant
{
    /// <summary>
    /// Расширяет ядорную модель User добавляя отображение null
    /// </summary>
    public class CommittentModel: IComparable
    {
        public readonly User Committent;
        private readonly String nullText;

        public CommittentModel(User committent)
        {
            Committent = committent;
            nullText = Resources.CommittentDefault;
        }

        /// <summary>
        /// Переводит модель в строку
        /// </summary>
        /// <returns>Текст который будет в ячейке отображаться для данной модели</returns>
        public override string ToString()
        {
            return Committent == null ? nullText : Committent.NameLocal;
        }

        public int CompareTo(object obj)
        {
            // Anything that is not a CommittentModel sorts as -1. A null user compares as an empty
            // string, so it orders before users with a non-empty name; two different users with
            // the same local name compare as 0 even though Equals tells them apart by Id.
            var committent = obj as CommittentModel;
            if (committent != null)
            {
                var local = Committent == null
                                ? String.Empty
                                : Committent.NameLocal;
                var compareLocal = committent.Committent == null
                                ? String.Empty
                                : committent.Committent.NameLocal;
                return Comparer<string>.Default.Compare(local, compareLocal);
            }
            return -1;
        }

        public override bool Equals(object obj)
        {
            var committent = obj as CommittentModel;
            if (committent == null)
            {
                return false;
            }
            // Two models without a user are equal only when their default texts also match, and a
            // model without a user never equals one that has a user.
            if (committent.Committent == null && Committent == null
                && committent.nullText.CompareTo(nullText) == 0)
            {
                return true;
            }
            if (Committent != null && committent.Committent != null)
            {
                if (committent.Committent.Id.Equals(Committent.Id))
                {
                    // Same user Id is not enough; the default texts must match as well.
                    return committent.nullText.CompareTo(nullText) == 0;
                }
            }
            return false;
        }
        public override int GetHashCode()
        {
            // A model without a user hashes to 0.
            return Committent == null ? 0 : Committent.GetHashCode();
        }
    }
}
