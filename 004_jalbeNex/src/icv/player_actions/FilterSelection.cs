using System.Drawing;

namespace icv.player_actions
{
    /// <summary>
    /// The area a filter works on, with its eight drag handles, in frame pixels. Moving centres
    /// the area on the point; resizing drags the edges of the handle, keeping each side at least
    /// 50 px; both keep the area inside the frame.
    /// </summary>
    internal struct FilterSelection
    {
        /// <summary>Smallest width and height, in pixels, a resize may produce.</summary>
        private const int MinimumSize = 50;
        /// <summary>A handle is hit within this many pixels of its point.</summary>
        internal const int HandleRadius = 8;

        internal Rectangle Area;

        internal bool IsEmpty => Area.Width <= 0 || Area.Height <= 0;

        /// <summary>
        /// The handle points in hit-test order: top-left, top-right, top, bottom-left,
        /// bottom-right, bottom, left, right.
        /// </summary>
        internal Point[] Handles()
        {
            int left = Area.Left, top = Area.Top, right = Area.Right, bottom = Area.Bottom;
            int midX = left + Area.Width / 2, midY = top + Area.Height / 2;
            return new[]
            {
                new Point(left, top), new Point(right, top), new Point(midX, top),
                new Point(left, bottom), new Point(right, bottom), new Point(midX, bottom),
                new Point(left, midY), new Point(right, midY),
            };
        }

        private static readonly PointInsideActionType[] HandleTypes =
        {
            PointInsideActionType.TopLeft, PointInsideActionType.TopRight, PointInsideActionType.Top,
            PointInsideActionType.BottomLeft, PointInsideActionType.BottomRight, PointInsideActionType.Bottom,
            PointInsideActionType.Left, PointInsideActionType.Right,
        };

        /// <summary>
        /// Handles are tested before the body, corners before edges.
        /// </summary>
        internal PointInsideActionType HitTest(Point point)
        {
            Point[] handles = Handles();
            for (int i = 0; i < handles.Length; i++)
            {
                if (System.Math.Abs(point.X - handles[i].X) <= HandleRadius &&
                    System.Math.Abs(point.Y - handles[i].Y) <= HandleRadius)
                {
                    return HandleTypes[i];
                }
            }
            return Area.Contains(point) ? PointInsideActionType.Inside : PointInsideActionType.None;
        }

        internal void ApplyPointAction(PointInsideActionType pointType, Point point, Size maxSize)
        {
            if (pointType == PointInsideActionType.None)
            {
                return;
            }
            if (pointType == PointInsideActionType.Inside)
            {
                Move(point, maxSize);
            }
            else
            {
                Resize(pointType, point, maxSize);
            }
        }

        /// <summary>
        /// Centres the area on the point and keeps its size; the far edge is clamped before the
        /// near one, so an area wider than the frame is pinned at 0.
        /// </summary>
        internal void Move(Point point, Size maxSize)
        {
            int width = Area.Width, height = Area.Height;
            int left = point.X - width / 2;
            int top = point.Y - height / 2;
            if (width + left > maxSize.Width) left = maxSize.Width - width;
            if (left < 0) left = 0;
            if (height + top > maxSize.Height) top = maxSize.Height - height;
            if (top < 0) top = 0;
            Area = new Rectangle(left, top, width, height);
        }

        /// <summary>
        /// Only the edges named by the handle move; they are clamped to the frame first and the
        /// minimum size wins afterwards.
        /// </summary>
        internal void Resize(PointInsideActionType pointType, Point point, Size maxSize)
        {
            int left = Area.Left, top = Area.Top, right = Area.Right, bottom = Area.Bottom;
            bool moveLeft = pointType == PointInsideActionType.TopLeft || pointType == PointInsideActionType.BottomLeft || pointType == PointInsideActionType.Left;
            bool moveRight = pointType == PointInsideActionType.TopRight || pointType == PointInsideActionType.BottomRight || pointType == PointInsideActionType.Right;
            bool moveTop = pointType == PointInsideActionType.TopLeft || pointType == PointInsideActionType.TopRight || pointType == PointInsideActionType.Top;
            bool moveBottom = pointType == PointInsideActionType.BottomLeft || pointType == PointInsideActionType.BottomRight || pointType == PointInsideActionType.Bottom;
            if (moveLeft)
            {
                left = System.Math.Max(point.X, 0);
                if (right - left < MinimumSize) left = right - MinimumSize;
            }
            if (moveRight)
            {
                right = System.Math.Min(point.X, maxSize.Width);
                if (right - left < MinimumSize) right = left + MinimumSize;
            }
            if (moveTop)
            {
                top = System.Math.Max(point.Y, 0);
                if (bottom - top < MinimumSize) top = bottom - MinimumSize;
            }
            if (moveBottom)
            {
                bottom = System.Math.Min(point.Y, maxSize.Height);
                if (bottom - top < MinimumSize) bottom = top + MinimumSize;
            }
            Area = Rectangle.FromLTRB(left, top, right, bottom);
        }
    }
}
