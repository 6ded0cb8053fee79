// Stands in for the Small Basic library: only the members that this program calls.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public struct Primitive
	{
		internal string text;

		public static implicit operator Primitive(string text)
		{
			return new Primitive { text = text };
		}

		public static implicit operator Primitive(float number)
		{
			return number.ToString();
		}

		public static implicit operator float(Primitive value)
		{
			float number;
			float.TryParse(value.text, out number);
			return number;
		}
	}

	public static class File
	{
		public static Primitive ReadLine(Primitive path, Primitive lineNumber)
		{
			return System.IO.File.ReadLines(path.text).ElementAtOrDefault((int)lineNumber - 1);
		}
	}

	public static class GraphicsWindow
	{
		public static string BrushColor;

		internal static Bitmap Picture = new Bitmap(640, 480);

		private static Graphics graphics = Graphics.FromImage(Picture);

		public static void Clear()
		{
			graphics.Clear(Color.White);
		}

		public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
		{
			graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(BrushColor)), x, y, width, height);
		}
	}

	public static class TextWindow
	{
		/// <summary>
		/// Does nothing in this stub, unlike Small Basic, where it waits for a key press while the
		/// text window is showing.
		/// </summary>
		public static void PauseIfVisible()
		{
		}
	}
}

namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
		}

		public static void EndProgram()
		{
			Form form = new Form();
			form.BackgroundImage = GraphicsWindow.Picture;
			Application.Run(form);
		}
	}
}
