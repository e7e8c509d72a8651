using System;
using norralia;

// Asks a question with OK and Cancel, then shows a notice with OK only, and prints the answer of each.
static class Program
{
    [STAThread]
    static void Main()
    {
        new frm_message("Save the changes?", "Question", true, true).ShowDialog();
        Console.WriteLine(frm_message.message_resault);
        new frm_message("The changes are saved.", "Notice", true, false).ShowDialog();
        Console.WriteLine(frm_message.message_resault);
    }
}
