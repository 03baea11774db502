using System;
using System.Drawing;
using System.Reflection;
using AdvancedProgressBarControl;
using Xunit;

public class AdvancedProgressBarTests
{
	[Fact]
	public void ExampleFillsEveryBarToOneHundredAndStops()
	{
		var form = new Example.Example();
		var tick = typeof(Example.Example).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
		Func<int, AdvancedProgressBar> bar = i => (AdvancedProgressBar)typeof(Example.Example)
			.GetField("PB" + i, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		int repaints = 0;
		IntPtr handle = bar(1).Handle;
		bar(1).Invalidated += (s, e) => repaints++;
		for (int i = 1; i <= 6; i++)
			Assert.Equal(0, bar(i).Position);
		for (int t = 0; t < 120; t++)
			tick.Invoke(form, new object[] { null, EventArgs.Empty });
		for (int i = 1; i <= 6; i++)
			Assert.Equal(100, bar(i).Position);
		Assert.Equal(100, repaints);
	}

	static AdvancedProgressBar Bar(int position)
	{
		return new AdvancedProgressBar {
			Size = new Size(200, 100), BackColor = Color.Lime, ProgressBarBackColor = Color.Blue,
			Color1 = Color.Red, Color2 = Color.Red, Position = position };
	}

	static Bitmap Draw(AdvancedProgressBar bar)
	{
		var bitmap = new Bitmap(bar.Width, bar.Height);
		bar.DrawToBitmap(bitmap, new Rectangle(0, 0, bar.Width, bar.Height));
		return bitmap;
	}

	static void Near(Color expected, Color actual)
	{
		Assert.True(Math.Abs(expected.R - actual.R) < 24 && Math.Abs(expected.G - actual.G) < 24 &&
		            Math.Abs(expected.B - actual.B) < 24, "expected " + expected + ", got " + actual);
	}

	[Theory]
	[InlineData(AdvancedProgressBar.FillingType.Horizontal, 50, 50, 150, 50)]
	[InlineData(AdvancedProgressBar.FillingType.VerticalLeft, 150, 50, 50, 50)]
	[InlineData(AdvancedProgressBar.FillingType.VerticalDown, 100, 25, 100, 75)]
	[InlineData(AdvancedProgressBar.FillingType.Direct, 100, 50, 10, 10)]
	public void FillingMethodPaintsTheDonePart(AdvancedProgressBar.FillingType filling, int doneX, int doneY, int undoneX, int undoneY)
	{
		var bar = Bar(40);
		bar.FillingMethod = filling;
		var drawn = Draw(bar);
		Near(Color.Red, drawn.GetPixel(doneX, doneY));
		Near(Color.Blue, drawn.GetPixel(undoneX, undoneY));
	}

	[Theory]
	[InlineData(AdvancedProgressBar.FillDirection.LeftToRight, 0xFF0000, 0x800080, 0x0000FF)]
	[InlineData(AdvancedProgressBar.FillDirection.RightToLeft, 0x0000FF, 0x800080, 0xFF0000)]
	[InlineData(AdvancedProgressBar.FillDirection.Opposite, 0xFF0000, 0x0000FF, 0xFF0000)]
	public void GradientMethodLaysTheColours(AdvancedProgressBar.FillDirection direction, int left, int middle, int right)
	{
		var bar = Bar(100);
		bar.Color2 = Color.Blue;
		bar.GradientMethod = direction;
		var drawn = Draw(bar);
		Near(Color.FromArgb(left), drawn.GetPixel(2, 50));
		Near(Color.FromArgb(middle), drawn.GetPixel(100, 50));
		Near(Color.FromArgb(right), drawn.GetPixel(197, 50));
	}

	[Theory]
	[InlineData(AdvancedProgressBar.ProgressBarShape.Rectangle, 1, 1, false)]
	[InlineData(AdvancedProgressBar.ProgressBarShape.Square, 20, 50, true)]
	[InlineData(AdvancedProgressBar.ProgressBarShape.RoundedRectangle, 1, 1, true)]
	[InlineData(AdvancedProgressBar.ProgressBarShape.RoundedSquare, 52, 1, true)]
	[InlineData(AdvancedProgressBar.ProgressBarShape.Diamond, 1, 1, true)]
	[InlineData(AdvancedProgressBar.ProgressBarShape.Parallelogram, 1, 1, true)]
	public void ShapeLeavesBackColorOutsideTheOutline(AdvancedProgressBar.ProgressBarShape shape, int x, int y, bool outside)
	{
		var bar = Bar(0);
		bar.Shape = shape;
		var drawn = Draw(bar);
		Near(outside ? Color.Lime : Color.Blue, drawn.GetPixel(x, y));
		Near(Color.Blue, drawn.GetPixel(100, 50));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void BorderIsDrawnOnlyWhenDisplayed(bool display)
	{
		var bar = Bar(0);
		bar.BorderColor = Color.Black;
		bar.BorderSize = 4;
		bar.BorderDisplay = display;
		var drawn = Draw(bar);
		Near(display ? Color.Black : Color.Blue, drawn.GetPixel(1, 50));
		Near(Color.Blue, drawn.GetPixel(10, 50));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void PercentTextIsDrawnOnlyWhenDisplayed(bool display)
	{
		var bar = Bar(42);
		bar.Font = new Font(FontFamily.GenericSansSerif, 30f);
		bar.ForeColor = Color.White;
		bar.PercentDisplay = display;
		int white = 0;
		var drawn = Draw(bar);
		for (int x = 0; x < bar.Width; x++)
			for (int y = 0; y < bar.Height; y++)
				if (drawn.GetPixel(x, y).ToArgb() == Color.White.ToArgb())
					white++;
		Assert.Equal(display, white > 0);
	}
}
