using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("PrintTemplates.Tests.UnansweredMessageBoxes", "PrintTemplates.Tests")]

namespace PrintTemplates.Tests
{
	/// <summary>
	/// The test framework of this program: before its tests run, it answers the message boxes no
	/// test answers itself (no button, as a box closed unanswered), so that no test waits on a
	/// box's window. Tests that set their own answer put this one back.
	/// </summary>
	public class UnansweredMessageBoxes : XunitTestFramework
	{
		public UnansweredMessageBoxes(IMessageSink messageSink) : base(messageSink)
		{
			XtraMessageBoxForm.Answer = Answer;
		}

		public static DialogResult Answer(XtraMessageBoxArgs args) => DialogResult.None;
	}
}
