/*
 * Base class for settings pages. Subclasses override Valid, ValidateBeforSave and
 * PostApplySettings, and report problems through validInfo, which is read back through Info.
 * Validate runs the callback the owner assigned, and the ValidateText and ValidateInt helpers call
 * it after each check.
 */
using System;
using System.Drawing;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration
{
	public class ValidatedControl : DevExpress.XtraEditors.XtraUserControl, IValidator
	{
		protected DeviceSettingsVisitor visitor;
		protected string validInfo;
		private Callback validCallback;

		virtual public void PostApplySettings()
		{
		}

		virtual public string ValidateBeforSave()
		{
			return null;
		}

		public string Info
		{
			get { return validInfo; }
		}

		public Callback Callback
		{
			set { validCallback = value; }
		}

		virtual public bool Valid
		{
			// The base class reports invalid until a subclass overrides this.
			get { return false; }
		}

		/// <summary>
		/// value is always copied from text. valid becomes true only if text has at least minLength
		/// characters and passes condition, for example "ab" with minLength 3 is invalid. Validate
		/// runs either way.
		/// </summary>
		protected void ValidateText( string text, out string value, out bool valid,
			int minLength = 1, Callback okCallback = null, Predicate<string> condition = null )
		{
			value = text;
			valid = false;
			if(text.Length >= minLength)
			{
				if( condition == null || condition( text ) )
				{
					if( okCallback != null )
						okCallback();
					valid = true;
				}
			}
			Validate();
		}

		protected void ValidateInt( int value, out int outValue, out bool valid,
			int min, int max, Callback okCallback = null )
		{
			// The bounds are inclusive: with min 1 and max 10, the value 10 passes, while 11 gives
			// outValue 0 and valid false.
			outValue = 0;
			valid = false;
			if( value >= min && value <= max )
			{
				outValue = value;
				valid = true;
				if( okCallback != null )
					okCallback();
			}
			Validate();
		}

		protected void Validate()
		{
			// Nothing happens if no callback has been assigned.
			if( validCallback != null )
			{
				validCallback();
			}
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ValidatedControl
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Name = "ValidatedControl";
			this.ResumeLayout( false );

		}

		#endregion
	}
}
