using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dataGridViewCellPaintTest;
using Xunit;

public class GridHighlightTests : IDisposable
{
    readonly Form window = Program.CreateWindow();
    readonly TextBox search;
    readonly DataGridView grid;

    public GridHighlightTests()
    {
        search = window.Controls.OfType<TextBox>().Single();
        grid = window.Controls.OfType<DataGridView>().Single();
        window.Show();
    }

    public void Dispose()
    {
        window.Close();
    }

    // The lines of pixels inside the cell, or in a strip at its left edge, that show the
    // highlight colour (yellow).
    List<int> HighlightedLines(int column, int row, int stripWidth = int.MaxValue)
    {
        using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
        {
            grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            return Enumerable.Range(cell.Top, cell.Height).Where(y => Enumerable.Range(cell.Left, Math.Min(stripWidth, cell.Width))
                .Any(x => bitmap.GetPixel(x, y).ToArgb() == Color.Yellow.ToArgb())).ToList();
        }
    }

    // The match starts within the first text row and goes on at the start of the next one.
    void AssertHighlightedOnTwoRows(int row)
    {
        List<int> all = HighlightedLines(0, row);
        List<int> atLeftEdge = HighlightedLines(0, row, 10);
        Assert.NotEmpty(atLeftEdge);
        Assert.True(all.First() < atLeftEdge.First() - grid.Font.Height / 2);
    }

    [Fact]
    public void OnlyCellsHoldingTheTermAreHighlighted()
    {
        grid.Rows.Add("the quick brown fox");
        grid.Rows.Add("a lazy dog");
        search.Text = "brown";
        Assert.NotEmpty(HighlightedLines(0, 0));
        Assert.Empty(HighlightedLines(0, 1));

        search.Text = "Text";
        Assert.Empty(HighlightedLines(0, -1));

        search.Text = "";
        Assert.Empty(HighlightedLines(0, 0));
    }

    [Fact]
    public void MatchAcrossAWrapOrALineBreakIsHighlightedOnBothRows()
    {
        string words = string.Join(" ", Enumerable.Range(0, 40).Select(i => "word" + i));
        grid.Rows.Add(words);
        grid.Rows.Add("one two\r\nthree four");
        search.Text = words.Substring(6);
        AssertHighlightedOnTwoRows(0);
        search.Text = "two three";
        AssertHighlightedOnTwoRows(1);
    }
}
