/*
 * OutputLines is a variable marked as an output that also carries the settings for drawing it as a
 * line: color, width, style, precision, offset, an axis flag and begin and end points. The
 * IPaintingElement properties only store and return these values, with no checks.
 */
using System;
using System.Collections.Generic;

using System.Drawing;


namespace BRITEZA.IndexCenterCore.Common
{
    public class OutputLines : Variables, IPaintingElement
    {
        private Color color;
        private int width;
        private LineStyle style;
        private int precision;
        private int offset;
        private bool noaxis;
        private Point begin;
        private Point end;
        /// <summary>
        /// Defaults are width 1, precision 2, offset 0, axis shown and the default line style. The
        /// color and both points keep their type defaults, Color.Empty and (0,0).
        /// </summary>
        public OutputLines()
            : base()
        {
            noaxis = false;
            width = 1;
            precision = 2;           
            offset = 0;
            style = LineStyle.DEFAULTLINE;
            // This runs after base(), so it replaces any VarType the base constructor set.
            this.VarType = VarType.Out;


        }
        #region IPaintingElement Members

        public Color LineColor
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// Any int is stored as given, including zero or negative widths.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public LineStyle LineStyle
        {
            get { return style; }
            set { style = value; }
        }

        public int Precision
        {
            get { return precision; }

            set { precision = value; }
        }

        public int Offset
        {
            get { return offset; }

            set { offset = value; }
        }

        public bool NoAxis
        {
            get { return noaxis; }
            set { noaxis = value; }
        }


        /// <summary>
        /// Point is a struct, so callers get and set copies. Changing X on the returned value does
        /// not move the stored begin point.
        /// </summary>
        public System.Drawing.Point BeginPosition
        {
            get
            {
                return begin;
            }
            set
            {
                begin = value;
            }
        }

        public System.Drawing.Point EndPosition
        {
            get
            {
                return end;
            }
            set
            {
                end = value;
            }
        }

        /// <summary>
        /// Always reports DEFAULTLINE, whatever value LineStyle has been set to.
        /// </summary>
        public PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.DEFAULTLINE;
            }
        }

        public PositionType PositionType
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public IList<PositionElement> PositionList
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #endregion

        #region IPaintingElement Members


        public void GetRange(ref float min, ref float max, int startPos, int endPos)
        {
        }

        #endregion
    }
}
