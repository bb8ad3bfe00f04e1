using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Egais.Marks;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The marks editor as the incoming waybill opens it: boxes of marks, some not confirmed.</summary>
	public class EgaisMarksEditorTests
	{
		public EgaisMarksEditorTests()
		{
		}

		[Fact]
		public void TheMarksOfTheBoxesComeBackWithTheUnconfirmedOnesApart()
		{
			var box = new EgaisMarkBox("BOX-1") { Marks = new List<EgaisMark> { new EgaisMark("MARK-1"), new EgaisMark("MARK-2"), new EgaisMark(" ") } };
			using (var editor = new EgaisMarksEditor(false, true, true, false))
			{
				Assert.True(editor.SetData(new[] { box }, new List<EgaisMark> { new EgaisMark("MARK-2") }));

				Assert.Equal(new[] { "MARK-1", "MARK-2" }, editor.Marks.Select(m => m.Mark));
				Assert.Equal(new[] { "MARK-2" }, editor.NotConfirmedMarks.Select(m => m.Mark));
			}
		}
	}
}
