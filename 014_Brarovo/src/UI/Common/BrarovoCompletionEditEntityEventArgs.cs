/*
 * Event data for completion editing: the edit variant carries the entity being edited, and the
 * create variant starts with no entity and only a typed name.
 */
using System.Reflection;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
	public class BrarovoCompletionCreateEntityEventArgs : BrarovoCompletionEditEntityEventArgs
	{
		private string name;
		public string Name
		{
			get
			{
				// Until Value is assigned, Name returns the name given to the constructor or
				// setter; afterwards it reads the entity's Name property and caches it in the
				// field.
				if (Value == null) return name;
				var nameProperty = typeof(PersistedEntity).GetProperty("Name");
				if (nameProperty != null)
				{
					name = nameProperty.GetValue(Value) as string;
				}
				return name;
			}
			set { name = value; }
		}

		public BrarovoCompletionCreateEntityEventArgs(string name) : base(null)
		{
			this.name = name;
		}
	}

	public class BrarovoCompletionEditEntityEventArgs
	{
		public PersistedEntity Value { get; set; }

		public BrarovoCompletionEditEntityEventArgs(PersistedEntity value)
		{
			Value = value;
		}
	}
}
