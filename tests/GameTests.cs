/*
 * Plays Program.exe in this process through its form: a timer tick types guesses into control 1,
 * clicks control 3, checks that control 0 shows the click count and collects control 2's text for
 * judging.
 */
using System;
using System.Windows.Forms;

class GameTests
{
  static int Main()
  {
    var clicks = 0;
    var counted = true;
    var seen = "";
    var timer = new Timer();
    timer.Tick += (sender, e) =>
    {
      timer.Stop();
      var form = Application.OpenForms[0];
      while (clicks <= 101 && !seen.EndsWith("Bingo "))
      {
        // Guesses 101 first, then empty text, then 1, 2, 3 upward, so one high guess comes before
        // the rising low ones.
        form.Controls[1].Text = clicks == 0 ? "101" : clicks == 1 ? "" : (clicks - 1).ToString();
        ((Button)form.Controls[3]).PerformClick();
        counted &= form.Controls[0].Text == (++clicks).ToString();
        seen += form.Controls[2].Text;
      }
      form.Close();
    };
    timer.Start();
    AppDomain.CurrentDomain.ExecuteAssembly("Program.exe");
    // Judged here, as a failure inside the tick would hang.
    var passed = counted && clicks > 2 && seen.Replace(" Za Malo ", "|") == " Za Duzo " + new string('|', clicks - 2) + " Trafiles,Bingo ";
    Console.WriteLine(passed ? "1 passed, 0 failed" : seen + "\n0 passed, 1 failed");
    return passed ? 0 : 1;
  }
}
