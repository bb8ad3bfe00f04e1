/*
 * Offers the Gender.VALUES items for completion and shows each in a single Name column; text for
 * both display and column comes from ToString.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    public sealed class GenderCompletionModel : SimpleCompletionDataModel
    {
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();

        public GenderCompletionModel()
            : base(Gender.VALUES)
        {
            this.stringHandler = (o => GetGenderName(o, g => g != null ? g.ToString() : string.Empty));

            this.columns.Add(new CompletionColumn("Name", "Name", o=> GetGenderName(o, g => g.ToString())));
        }

        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Shared type guard: func runs only when o is a Gender, so null and other objects give an
        /// empty string in both lambdas.
        /// </summary>
        private static string GetGenderName(object o, Func<Gender, string> func)
        {
            if (!(o is Gender))
            {
                return string.Empty;
            }

            return func((Gender)o);
        }
    }
}
