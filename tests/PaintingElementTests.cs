/*
 * Tests GetRange on painting elements. The caller passes the current min and max by ref, and each
 * element widens them with its own values inside the startPos..endPos window, leaving them as they
 * are when it adds nothing. Range starts from the given bounds and returns them as {min, max}.
 * Points builds positions from flat x, y pairs.
 */
using System.Collections.Generic;
using BRITEZA.IndexCenterCore.Common;
using Xunit;

namespace BRITEZA.IndexCenterCore.Common.Tests
{
    public class PaintingElementTests
    {
        private static float[] Range(IPaintingElement element, float min, float max, int startPos, int endPos)
        {
            element.GetRange(ref min, ref max, startPos, endPos);
            return new float[] { min, max };
        }

        private static List<PositionElement> Points(params float[] xy)
        {
            List<PositionElement> points = new List<PositionElement>();
            // Values are taken in pairs, so an odd count makes xy[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < xy.Length; i += 2)
            {
                points.Add(new PositionElement(xy[i], xy[i + 1]));
            }
            return points;
        }

        [Fact]
        public void ResultSetRangeWidensToTheKLinesInTheWindow()
        {
            IndexResultSet result = new IndexResultSet();
            result.Lines.Add(new OutputLines());
            KLINEElement kline = new KLINEElement();
            kline.Opens = new List<float> { 1, 10, 11, 1 };
            kline.Closes = new List<float> { 1, 12, 9, 1 };
            kline.Highs = new List<float> { 99, 13, 14, 99 };
            kline.Lows = new List<float> { -99, 8, 7, -99 };
            result.PaintingElements.Add(kline);

            // Window 1..2 covers indices 1 and 2, and the 99 and -99 at either end lie outside it.
            // Starting from 10, the bounds become the low 7 and the high 14, both at index 2.
            float min = 10;
            float max = 10;
            foreach (OutputLines line in result.Lines)
            {
                line.GetRange(ref min, ref max, 1, 2);
            }
            foreach (IPaintingElement element in result.PaintingElements)
            {
                element.GetRange(ref min, ref max, 1, 2);
            }

            Assert.Equal(new float[] { 7, 14 }, new float[] { min, max });
        }

        [Fact]
        public void OnlyPixelPlacedPointsInTheWindowCount()
        {
            LineElement line = new LineElement();
            line.PositionList = Points(0, 100, 2, 5, 4, 7, 9, -50);

            // Points sit at x 0, 2, 4 and 9. Window 1..4 takes x 2 and 4, whose y values 5 and 7
            // count only once the type is PIXEL.
            Assert.Equal(new float[] { 6, 6 }, Range(line, 6, 6, 1, 4));

            line.PositionType = PositionType.PIXEL;
            Assert.Equal(new float[] { 5, 7 }, Range(line, 6, 6, 1, 4));
        }

        [Fact]
        public void FillRegionCountsBothLinesInTheWindow()
        {
            FILLRGNElement fill = new FILLRGNElement();
            fill.Line1 = new List<float> { 1, 5, 100 };
            fill.Line2 = new List<float> { 2, -3, -100 };

            // Window 0..1 takes 1 and 5 from Line1 and 2 and -3 from Line2, giving -3 and 5. The
            // ±100 at index 2 is outside the window.
            Assert.Equal(new float[] { -3, 5 }, Range(fill, 2, 2, 0, 1));
        }

        [Fact]
        public void StickLineCountsPrice2AtPositionsInTheWindow()
        {
            STICKLINEElement stick = new STICKLINEElement();
            stick.PositionList = Points(0, 0, 4, 0, 8, 0);
            stick.Price2 = new List<float> { 99, 30, -30 };

            // Window 3..8 takes the sticks at x 4 and 8, so Price2 values 30 and -30 count and the
            // 99 at x 0 does not.
            Assert.Equal(new float[] { -30, 30 }, Range(stick, 0, 0, 3, 8));
        }

        [Fact]
        public void BackgroundsLeaveTheRangeAsPassed()
        {
            BMPElement bmp = new BMPElement();
            GBKElement gbk = new GBKElement();
            bmp.PositionType = PositionType.PIXEL;
            gbk.PositionType = PositionType.PIXEL;
            bmp.PositionList = Points(1, 100);
            gbk.PositionList = Points(1, -100);

            // Even PIXEL points inside the window leave the bounds of these two elements as
            // passed.
            Assert.Equal(new float[] { 6, 6 }, Range(bmp, 6, 6, 0, 5));
            Assert.Equal(new float[] { 6, 6 }, Range(gbk, 6, 6, 0, 5));
        }
    }
}
