using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// The answer a test program gives the message boxes its tests do not answer themselves: no
/// button, as a box closed unanswered. It is set when the test program loads, and tests that set
/// their own answer put this one back, so that no test waits on a box's window.
/// </summary>
internal static class UnansweredMessageBoxes
{
	public static DialogResult Answer(XtraMessageBoxArgs args) => DialogResult.None;

	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void AnswerUnansweredBoxes() => XtraMessageBoxForm.Answer = Answer;
}

namespace System.Runtime.CompilerServices
{
	/// <summary>Marks a method the runtime calls when the test program loads (the attribute .NET Framework lacks).</summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}
