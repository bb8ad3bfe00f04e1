/*
 * Holds the data for one movable object: its RestaurantSectionObject, edit state, color, image (as
 * a bitmap and as raw bytes), font and rotation angle. The control is set to paint itself, opaque
 * and double-buffered.
 */
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Data;
using DevExpress.XtraEditors;

namespace Brarovo.UI
{
	public partial class MovingControl : XtraUserControl
	{
		private ControlState _state = ControlState.NONMODIFIED;

		private double _angle;

		public MovingControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.DoubleBuffer, true);
			InitializeComponent();
		}

		public MovingControl(RestaurantSectionObject _object) : this()
		{
			Object = _object;
		}

		public RestaurantSectionObject Object { get; set; }

		public ControlState State
		{
			get { return _state; }
			set { _state = value; }
		}

		public Color Color { get; set; }

		public Bitmap Image { get; set; }

		public byte[] ImageRawBytes { get; set; }

		/// <summary>
		/// The setter adds 360 once to a negative value, so -90 becomes 270 but -400 becomes -40.
		/// Values of 360 or more are stored unchanged.
		/// </summary>
		public double Angle
		{
			get { return _angle; }
			set
			{
				_angle = value;
				if (_angle < 0) _angle += 360;
			}
		}

		public Font Font { get; set; }
	}
}
