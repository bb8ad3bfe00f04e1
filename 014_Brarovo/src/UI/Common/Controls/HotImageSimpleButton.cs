using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls
{
	/// <summary>
	/// Custom button which supports hot and pressed image for mouse enter and mouse down events
	/// </summary>
	public class HotImageSimpleButton : SimpleButton
	{
		///<summary>
		///Creating simple button viewInfo with control properties
		///</summary>
		protected override BaseStyleControlViewInfo CreateViewInfo()
		{
			// Replaces the default view info so this button uses its own gradient painter.
			return new HotImageSimpleButtonViewInfo(this);
		}

		/// <summary>
		///     Gets or sets the button hot image.
		/// </summary>
		[Description("Gets or sets the button hot image.")]
		[Category("Appearance")]
		[DefaultValue(null)]
		[Localizable(true)]
		public Image HotImage { get; set; }

		/// <summary>
		///     Gets or sets the button pressed image.
		/// </summary>
		[Description("Gets or sets the button pressed image.")]
		[Category("Appearance")]
		[DefaultValue(null)]
		[Localizable(true)]
		public Image PressedImage { get; set; }

		/// <summary>
		/// Tracks hover and press separately so that leaving or releasing the button restores the
		/// right image. normalImage is saved only on entry into the first active mode.
		/// </summary>
		private bool hotMode;
		private bool pressedMode;
		private Image normalImage;

		/// <summary>
		///     Processes the event when mouse cursor triggers the button.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			if (HotImage != null)
			{
				hotMode = true;
				if (!pressedMode) normalImage = this.Image;
				this.Image = HotImage;
			}
			base.OnMouseEnter(e);
		}

		/// <summary>
		///     Processes the event when mouse cursor leaves the button area.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			if (hotMode)
			{
				hotMode = false;
				// Leaving while the button is still pressed keeps PressedImage, not the normal
				// image.
				if (pressedMode) this.Image = PressedImage;
				else this.Image = normalImage;
			}
			base.OnMouseLeave(e);
		}

		/// <summary>
		///     Processes the event when the button is pressed.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (PressedImage != null)
			{
				pressedMode = true;
				if (!hotMode) normalImage = this.Image;
				this.Image = PressedImage;
			}
			base.OnMouseDown(e);
		}

		///<summary>
		///Processes the event when the button was pressed and mouse is up.
		///</summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (pressedMode)
			{
				pressedMode = false;
				// Releasing while hovering returns to HotImage.
				if (hotMode) this.Image = HotImage;
				else this.Image = normalImage;
			}
			base.OnMouseUp(e);
		}
		#region HotImageButton internal viewInfo, painters

		///<summary>
		///Creating HotImageButton view info
		///</summary>
		internal class HotImageSimpleButtonViewInfo : SimpleButtonViewInfo
		{
			///<summary>
			///Creating HotImageSimpleButtonViewInfo
			///</summary>
			///<param name="owner">Button object</param>
			public HotImageSimpleButtonViewInfo(HotImageSimpleButton owner)
				: base(owner)
			{
			}
			/// <summary>
			/// Getting editor button painter
			/// </summary>
			/// <returns> Editor button painter</returns>
			protected override EditorButtonPainter GetButtonPainter()
			{
				return new EditorButtonPainter(new Office2003HotImageSimpleButtonObjectPainter());
			}
		}

		///<summary>
		///Creating custom office 2003 object painter
		///</summary>
		internal class Office2003HotImageSimpleButtonObjectPainter : Office2003ButtonInBarsObjectPainter
		{
			///<summary>
			///Returns the gradient brush for the hot or pressed button background.
			///</summary>
			protected override Brush GetHotBackBrush(ObjectInfoArgs e, bool pressed)
			{
				Color backColor1, backColor2;
				backColor1 = pressed ?
					Office2003Colors.Default[Office2003Color.Border1] :
					Office2003Colors.Default[Office2003Color.Background3];
				backColor2 = pressed ?
					Office2003Colors.Default[Office2003Color.Background1] :
					Office2003Colors.Default[Office2003Color.Background2];

				var app = GetStyle(e);
				// The control's appearance colours are used only when both are set. They are
				// swapped for the gradient, and the top colour is darkened on press unless it is
				// transparent.
				if (app.GetBackColor() != Color.Empty &&
					app.GetBackColor2() != Color.Empty)
				{
					backColor1 = app.GetBackColor2();
					backColor2 = app.GetBackColor();
					if (pressed && backColor1 != Color.Transparent)
						backColor1 = ControlPaint.Dark(backColor1);
				}
				return e.Cache.GetGradientBrush(e.Bounds, backColor1, backColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			}
		}
		#endregion HotImageButton internal viewInfo, painters
	}
}
