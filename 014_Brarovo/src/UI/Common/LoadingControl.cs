/*
 * A busy indicator showing an information label, a status label, a marquee or percentage progress
 * bar, and a cancel button. The button only raises CancelLoading, and stopping the work is left to
 * subscribers. The control starts in marquee mode, and SetPosition works only after
 * ProgressBarType is set to PERCENTS.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common {
	public partial class LoadingControl : DevExpress.XtraEditors.XtraUserControl {
		public delegate void CancelLoadingEventHandler();

		private ProgressBarType progressBarType;

		public event CancelLoadingEventHandler CancelLoading;

		public LoadingControl() {
			InitializeComponent();

			this.ProgressBarType = ProgressBarType.MARQUEE;
			sbClose.Click += new EventHandler(sbClose_Click);
		}

		public bool CancelEnabled {
			get { return sbClose.Enabled; }
			set { sbClose.Enabled = value; }
		}

		private void sbClose_Click(object sender, EventArgs e) {
			// With no subscriber, a click does nothing.
			if (CancelLoading != null) {
				CancelLoading();
			}
		}

		[Localizable(true)]
		public string InfoText {
			set { labelInformation.Text = value; }
		}

		[Localizable(true)]
		public string DoingText {
			set { labelDoing.Text = value; }
		}

		public void SetPosition(int pos) {
			// The percentage bar is hidden in the other modes, so this throws there, and the error
			// message names the current mode.
			if (progressBarType != ProgressBarType.PERCENTS) {
				throw new BrarovoException(string.Format(Brarovo.GuiCommon.Properties.Resources.LoadingControlSetPositionErrorMask, progressBarType));
			}
			progressBar.Position = pos;
		}

		public ProgressBarType ProgressBarType {
			set {
				progressBarType = value;
				switch (value) {
					// NONE hides both bars, leaving only the labels and the button.
					case ProgressBarType.NONE:
						progressBar.Visible = false;
						progressBarMarquee.Visible = false;
						break;
					case ProgressBarType.MARQUEE:
						progressBar.Visible = false;
						progressBarMarquee.Visible = true;
						break;
					case ProgressBarType.PERCENTS:
						progressBar.Visible = true;
						progressBarMarquee.Visible = false;
						break;
				}
			}
		}
	}
}
