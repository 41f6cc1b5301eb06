/*
 * Tests two Canvasform routines directly, without showing the form. IsPointInPolygon is checked
 * against the preset L-shaped room. supercover_line is checked on small hand-built grids, which
 * Row reads back one row at a time. The assembly attribute makes all tests run one after another.
 */
using System.Collections.Generic;
using System.Drawing;
using WindowsFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp1.Tests
{
    public class RulesTests
    {
        /// <summary>
        /// A closed ring whose last point repeats the first. The notch missing from the rectangle
        /// is the top right, where x is above 375 and y is below 200.
        /// </summary>
        static readonly List<Point> PresetRoom = new List<Point>
        {
            new Point(275, 100), new Point(375, 100), new Point(375, 200), new Point(450, 200),
            new Point(450, 250), new Point(275, 250), new Point(275, 100)
        };

        [Fact]
        public void IsPointInPolygon_TellsInsideFromNotchOutsideAndEmpty()
        {
            Assert.True(Canvasform.IsPointInPolygon(PresetRoom, new Point(300, 150)));
            Assert.True(Canvasform.IsPointInPolygon(PresetRoom, new Point(420, 230)));
            // (420, 150) lies in the notch, so it is outside even though it is within the bounding
            // box.
            Assert.False(Canvasform.IsPointInPolygon(PresetRoom, new Point(420, 150)));
            Assert.False(Canvasform.IsPointInPolygon(PresetRoom, new Point(100, 100)));
            // A polygon with no points contains nothing.
            Assert.False(Canvasform.IsPointInPolygon(new List<Point>(), new Point(300, 150)));
        }

        [Fact]
        public void SupercoverLine_MarksSeenCellsUpToTheFirstWall()
        {
            using (var form = new Canvasform())
            {
                // Row 1: a 2 cell at x = 2 and a wall at x = 4.
                int[,] grid = new int[3, 8];
                grid[1, 2] = 2;
                grid[1, 4] = 1;
                form.supercover_line(grid, new Point(0, 1), new Point(7, 1));
                // Open cells become 3, the 2 cell keeps its value and the wall stays 1. Cells past
                // the wall, and the start cell, stay 0.
                Assert.Equal(new[] { 0, 3, 2, 3, 1, 0, 0, 0 }, Row(grid, 1));

                // dx = 2, dy = 1 visits (1,0), (1,1), (2,1).
                int[,] diagonal = new int[2, 3];
                form.supercover_line(diagonal, new Point(0, 0), new Point(2, 1));
                // The start cell (0, 0) is left at 0 here too.
                Assert.Equal(new[] { 0, 3, 0 }, Row(diagonal, 0));
                Assert.Equal(new[] { 0, 3, 3 }, Row(diagonal, 1));
            }
        }

        /// <summary>
        /// Copies one row of a [y, x] grid into an array, so that a whole row can be compared in
        /// one assertion.
        /// </summary>
        static int[] Row(int[,] grid, int y)
        {
            int[] row = new int[grid.GetLength(1)];
            for (int x = 0; x < row.Length; x++)
                row[x] = grid[y, x];
            return row;
        }
    }
}
