// Stand-in for Microsoft.SmallBasic.Library on Windows Forms: only the members the game calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    string text;

    public static implicit operator Primitive(string text) => new Primitive { text = text };

    public static implicit operator Primitive(decimal number) => number.ToString();

    // Text that is not a number, or none, counts as 0.
    public static implicit operator decimal(Primitive value) => decimal.TryParse(value.text, out var number) ? number : 0;

    public override string ToString() => text;
  }

  public static class GraphicsWindow
  {
    internal static Form Form = new Form();

    public static int Width { set => Form.ClientSize = new Size(value, Form.ClientSize.Height); }

    public static int Height { set => Form.ClientSize = new Size(Form.ClientSize.Width, value); }

    public static string BackgroundColor { set => Form.BackColor = ColorTranslator.FromHtml(value); }

    public static string Title { set => Form.Text = value; }

    // In Paint, so the text lies beneath the controls.
    public static void DrawBoundText(int x, int y, int width, string text) =>
      Form.Paint += (sender, e) => e.Graphics.DrawString(text, Form.Font, Brushes.White, new RectangleF(x, y, width, 480));
  }

  public static class Controls
  {
    public static Primitive LastClickedButton;

    public static event Action ButtonClicked;

    static Control Get(Primitive name) => GraphicsWindow.Form.Controls[(int)name];

    /// <summary>
    /// Names a control by its index in the form's control list, whereas Small Basic returns names
    /// such as TextBox1 or Button1.
    /// </summary>
    static Primitive Add(Control control)
    {
      GraphicsWindow.Form.Controls.Add(control);
      return GraphicsWindow.Form.Controls.Count - 1;
    }

    public static Primitive AddTextBox(int left, int top) => Add(new TextBox { Left = left, Top = top });

    public static Primitive AddButton(string caption, int left, int top)
    {
      var button = new Button { Text = caption, Left = left, Top = top };
      var name = Add(button);
      button.Click += (sender, e) =>
      {
        LastClickedButton = name;
        ButtonClicked();
      };
      return name;
    }

    public static void SetSize(Primitive name, int width, int height) => Get(name).Size = new Size(width, height);

    public static Primitive GetTextBoxText(Primitive name) => Get(name).Text;

    public static void SetTextBoxText(Primitive name, Primitive text) => Get(name).Text = text.ToString();
  }

  public static class Math
  {
    static Random random = new Random();

    public static Primitive GetRandomNumber(int max) => random.Next(1, max + 1);
  }

  public static class TextWindow
  {
    /// <summary>
    /// Empty here, so it never waits, while Small Basic waits for a key press when the text window
    /// is open.
    /// </summary>
    public static void PauseIfVisible()
    {
    }
  }

  public static class Sound
  {
    // Only rings the bell: the speaker is a device.
    public static void PlayMusic(string notes) => Console.Beep();
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() => Application.EnableVisualStyles();

    public static void EndProgram() => Application.Run(GraphicsWindow.Form);
  }
}
