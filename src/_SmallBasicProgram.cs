/*
 * Paints a 160 by 120 black-and-white image from a text file holding one value per line, reading
 * the lines in row order and drawing each as a one-pixel square.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
	private static Primitive path;

	private static Primitive wid;

	private static Primitive hei;

	private static Primitive i;

	private static Primitive j;

	private static Primitive @in;

	internal static void Main()
	{
		SmallBasicApplication.BeginProgram();
		path = "C:\\Users\\someuser\\Desktop\\Project\\ArTag\\ee.txt";
		GraphicsWindow.Clear();
		wid = 160;
		hei = 120;
		i = 1;
		while (i <= hei)
		{
			j = 1;
			while (j <= wid)
			{
				// Row-major line index: row 2, column 1 reads line (2-1)*160+1 = 161.
				@in = File.ReadLine(path, ((i - 1) * wid) + j);
				// Zero gives a black pixel; any other value gives white.
				if (@in == 0)
				{
					GraphicsWindow.BrushColor = "#000000";
				}
				else
				{
					GraphicsWindow.BrushColor = "#FFFFFF";
				}
				GraphicsWindow.FillRectangle(j, i, 1, 1);
				j += 1;
			}
			i += 1;
		}
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}
}
