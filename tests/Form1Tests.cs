/*
 * Tests Form1 through its named controls by setting NumericUpDown values by name, then reading the
 * PPResult label text or the clipboard. xUnit creates a new class instance for each test, so each
 * test starts from a fresh Form1.
 */
using System.Windows.Forms;
using Xunit;

namespace PPCreator.Tests
{
    public class Form1Tests
    {
        private readonly Form1 form = new Form1();

        /// <summary>
        /// Setting Value raises the control's change event, so the label updates before the next
        /// assert. Values outside the control's range throw.
        /// </summary>
        private void Set(string name, int value)
        {
            ((NumericUpDown)form.Controls[name]).Value = value;
        }

        private string Result
        {
            get { return form.Controls["PPResult"].Text; }
        }

        [Fact]
        public void StartShowsDefaultPP()
        {
            Assert.Equal("Form1", form.Text);
            Assert.Equal("8==D", Result);
        }

        [Fact]
        public void TipShapeReplacesTipAndKeepsShaft()
        {
            Set("ShaftShape", 2);
            Set("ShaftLength", 3);
            Set("TipShape", 2);
            // Shaft shape 2 with length 3 gives "---" and tip shape 2 gives ">", both after the
            // fixed "8" prefix.
            Assert.Equal("8--->", Result);
        }

        [Fact]
        public void ShaftLengthSetsShaftAndKeepsTipAndShape()
        {
            Set("TipShape", 3);
            Set("ShaftShape", 4);
            Set("ShaftLength", 5);
            Assert.Equal("8~~~~~)", Result);
        }

        [Fact]
        public void ShaftShapeSetsShaftAndKeepsTipAndLength()
        {
            Set("TipShape", 4);
            Set("ShaftLength", 3);
            Set("ShaftShape", 3);
            Assert.Equal("8|||}", Result);
        }

        [Fact]
        public void ScaleSetsFontSizeThatFitsTheResult()
        {
            Set("Scale", 26);
            Label result = (Label)form.Controls["PPResult"];
            Assert.Equal(26, result.Font.Size);
            // Font size alone is not enough: the label must also be tall enough for the rendered
            // text.
            Assert.True(TextRenderer.MeasureText(result.Text, result.Font).Height <= result.Height);
        }

        [Fact]
        public void CopyPutsResultOnClipboard()
        {
            form.Show();
            Set("TipShape", 5);
            // Processes pending messages so the shown form finishes setting up before the click.
            Application.DoEvents();
            ((Button)form.Controls["button1"]).PerformClick();
            Assert.Equal("8==]", Clipboard.GetText());
            form.Close();
        }
    }
}
