using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using norralia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MessageDialogTests
{
    // Delivers a left click to the bubble bar, the buttons standing side by side at its centre.
    // offset is in button widths from the centre.
    static void ClickBar(Form form, double offset)
    {
        BubbleBar bar = form.Controls.OfType<BubbleBar>().Single();
        int x = bar.Width / 2 + (int)(offset * bar.ImageSizeNormal.Width);
        int y = bar.Height - bar.ImageSizeNormal.Height / 2;
        typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    [Fact]
    public void OkAndCancelAnswerAndClose()
    {
        var form = new frm_message("Save the changes?", "Question", true, true);
        form.Show();
        Assert.Equal("Question", form.Text);
        Assert.Equal("Save the changes?", form.Controls.OfType<RichTextBox>().Single().Text);
        ClickBar(form, 0.5);
        Assert.True(frm_message.message_resault);
        Assert.True(form.IsDisposed);

        form = new frm_message("Save the changes?", "Question", true, true);
        form.Show();
        ClickBar(form, -0.5);
        Assert.False(frm_message.message_resault);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void HiddenOkIsNotClickable()
    {
        var form = new frm_message("Not saved.", "Notice", false, false);
        form.Show();
        ClickBar(form, 0);
        Assert.False(frm_message.message_resault);
        Assert.False(form.IsDisposed);
        form.Close();
    }

    [Fact]
    public void ClosingFromTheFrameAnswersFalse()
    {
        var form = new frm_message("Save the changes?", "Question", true, true);
        form.Show();
        ClickBar(form, 0.5);
        Assert.True(frm_message.message_resault);
        form = new frm_message("Delete the file?", "Question", true, true);
        form.Show();
        form.Close();
        Assert.False(frm_message.message_resault);
    }
}
