/*
 * Builds a guessing-game window with three text boxes and a button, picks a random secret from 1
 * to 100, and hooks compare to button clicks. Each click then updates the shared static fields,
 * grading the typed guess against the secret.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
  static Primitive countBox;
  static Primitive guessBox;
  static Primitive answerBox;
  static Primitive btn;
  static Primitive secret;
  static Primitive attempts;
  static Primitive guess;

  //
  // The Main method. This is the entrypoint for the executable.
  //
  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    GraphicsWindow.Width = 640;
    GraphicsWindow.Height = 480;
    GraphicsWindow.BackgroundColor = "#0000FF ";
    GraphicsWindow.Title = "R&Rentavio Odgadnij Cyfre";
    GraphicsWindow.DrawBoundText(150, 20, 300, "Inna wersja Zgaduli");
    GraphicsWindow.DrawBoundText(100, 230, 300, "Wpisz cyfre od 1 do 100");
    GraphicsWindow.DrawBoundText(100, 280, 300, " Odpowiedz ");
    GraphicsWindow.DrawBoundText(100, 330, 300, "Liczba Losowan ");
    countBox = Controls.AddTextBox(100, 350);
    guessBox = Controls.AddTextBox(100, 250);
    answerBox = Controls.AddTextBox(100, 300);
    btn = Controls.AddButton("Porownaj", 300, 240);
    Controls.SetSize(btn, 100, 30);
    // The secret is fixed once per run; every later click compares against it.
    secret = Math.GetRandomNumber(100);
    Controls.ButtonClicked += compare;
    TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }

  internal static void compare()
  {
    // The count rises on every click event, before the button check below.
    attempts = attempts + 1;
    if (Controls.LastClickedButton == btn)
    {
      guess = Controls.GetTextBoxText(guessBox);
      // For example, with secret 42 and guess 30, 42 > 30 shows the first hint; a guess of 42
      // shows the match message.
      if (secret > guess)
      {
        Controls.SetTextBoxText(answerBox, " Za Malo ");
      }
      else
      {
        if (secret < guess)
        {
          Controls.SetTextBoxText(answerBox, " Za Duzo ");
        }
        else
        {
          Controls.SetTextBoxText(answerBox, " Trafiles,Bingo ");
        }
      }
      Controls.SetTextBoxText(countBox, attempts);
    }
    // The tune plays after every click, whichever hint was shown.
    Sound.PlayMusic("O5 C8 C8 G8 G8 A8 G4 F8 F8 E8 E8 D8 D8 C4");
  }
}
