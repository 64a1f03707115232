using System;

/// <summary>
/// Float rectangle stored as location plus size. Right and Bottom are computed as X+Width and
/// Y+Height.
/// </summary>
internal struct NativeRectangleF
{
    public float X;
    public float Y;
    public float Width;
    public float Height;

    #region Constructors
    public NativeRectangleF(float x, float y, float width, float height)
    {
        X = x;
        Y = y;
        Width = width;
        Height = height;
    }

    public NativeRectangleF(FloatPoint location, NativeSizeF size)
    {
        X = location.x;
        Y = location.y;
        Width = size.Width;
        Height = size.Height;
    }
    #endregion

    #region Copy Methods
    /// <summary>
    /// Copies data.
    /// </summary>
    /// <returns></returns>
    public NativeRectangleF Clone()
    {
        NativeRectangleF copy = new NativeRectangleF(X, Y, Width, Height);
        return copy;
    }

    /// <summary>
    /// Copies data to the out param <paramref name="location"/>
    /// </summary>
    /// <param name="location">out location.</param>
    public void GetLocation(out FloatPoint location)
    {
        location.x = X;
        location.y = Y;
    }

    /// <summary>
    /// Copies data to the out param <paramref name="size"/>.
    /// </summary>
    /// <param name="size">out size.</param>
    public void GetSize(out NativeSizeF size)
    {
        size.Width = Width;
        size.Height = Height;
    }

    /// <summary>
    /// Copies data to the out param <paramref name="copy"/>.
    /// </summary>
    /// <param name="copy">out position.</param>
    public void CopyTo(out NativeRectangleF copy)
    {
        copy.X = X;
        copy.Y = Y;
        copy.Width = Width;
        copy.Height = Height;
    }
    #endregion Copy Methods

    /// <summary>
    /// The value to the left of the rectangle.
    /// </summary>
    public float GetLeft()
    {
        return X;
    }

    /// <summary>
    /// The top value in the rectangle.
    /// </summary>
    public float GetTop()
    {
        return Y;
    }

    /// <summary>
    /// The value to the right of the rectangle.
    /// </summary>
    public float GetRight()
    {
        return X + Width;
    }

    /// <summary>
    /// The bottom value in the rectangle.
    /// </summary>
    public float GetBottom()
    {
        return Y + Height;
    }

    /// <summary>
    /// Gets a Boolean value indicating whether this rectangle is empty.
    /// </summary>
    public bool IsEmpty()
    {
        // A width or height at or below Epsilon counts as empty, so zero and negative sizes are
        // both empty.
        return Width <= System.Single.Epsilon || Height <= System.Single.Epsilon;
    }

    #region Equals
    public override bool Equals(object obj)
    {
        if (obj == null || !(obj is NativeRectangleF))
        {
            return false;
        }

        return EqualsRect((NativeRectangleF)obj);
    }

    public bool EqualsRect(NativeRectangleF rectangle)
    {
        return X == rectangle.X && Y == rectangle.Y &&
            Width == rectangle.Width && Height == rectangle.Height;
    }
    #endregion //Equals

    /// <summary>
    /// Checks if a point is within rectangle.
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public bool ContainsPoint(float x, float y)
    {
        // Left and top edges are inclusive, right and bottom are exclusive. Example: X=0, Width=10
        // contains 0 but not 10.
        return (x >= X) && (x < X + Width) && (y >= Y) && (y < Y + Height);
    }

    public bool Contains(FloatPoint location)
    {
        return ContainsPoint(location.x, location.y);
    }

    public bool ContainsRect(NativeRectangleF rectangle)
    {
        return (X <= rectangle.X) &&
            (rectangle.GetRight() <= GetRight()) &&
            (Y <= rectangle.Y) &&
            (rectangle.GetBottom() <= GetBottom());
    }

    // Change the size of rectangle.
    public void Inflate(float width, float height)
    {
        X -= width;
        Y -= height;
        // Each side grows by the given amount. Example: Inflate(2, 0) on X=5, W=10 gives X=3,
        // W=14.
        Width += 2 * width;
        Height += 2 * height;
    }

    public void Inflate(FloatPoint size)
    {
        Inflate(size.x, size.y);
    }

    public bool Intersect(NativeRectangleF rectangle)
    {
        // Replaces this rectangle with the overlap. When there is none, the width or height
        // becomes zero or negative and false is returned.
        return Intersect(out this, this, rectangle);
    }

    public static bool Intersect(out NativeRectangleF result, NativeRectangleF rectangle1, NativeRectangleF rectangle2)
    {
        float right = Math.Min(rectangle1.GetRight(), rectangle2.GetRight());
        float bottom = Math.Min(rectangle1.GetBottom(), rectangle2.GetBottom());
        float left = Math.Max(rectangle1.GetLeft(), rectangle2.GetLeft());
        float top = Math.Max(rectangle1.GetTop(), rectangle2.GetTop());

        result.X = left;
        result.Y = top;
        // A negative width here means no overlap. IsEmpty then returns false.
        result.Width = right - left;
        result.Height = bottom - top;


        return !result.IsEmpty();
    }
    
    public bool IntersectsWith(NativeRectangleF rectangle)
    {
        // Strict comparisons, so rectangles that only touch at an edge do not intersect.
        return (GetLeft() < rectangle.GetRight()) &&
                (GetTop() < rectangle.GetBottom()) &&
                (GetRight() > rectangle.GetLeft()) &&
                (GetBottom() > rectangle.GetTop());
    }

    /// <summary>
    /// Creates a rectangle that is a union of two rectangles.
    /// </summary>
    /// <param name="rectangle1">The first rectangle.</param>
    /// <param name="rectangle2">The second rectangle.</param>
    /// <param name="result">The union of two rectangles.</param>
    /// <returns></returns>
    public static bool Union(out NativeRectangleF result, NativeRectangleF rectangle1, NativeRectangleF rectangle2)
    {
        // The bounding box of both rectangles, including any gap between them.
        float right = Math.Max(rectangle1.GetRight(), rectangle2.GetRight());
        float bottom = Math.Max(rectangle1.GetBottom(), rectangle2.GetBottom());
        float left = Math.Min(rectangle1.GetLeft(), rectangle2.GetLeft());
        float top = Math.Min(rectangle1.GetTop(), rectangle2.GetTop());

        result.X = left;
        result.Y = top;
        result.Width = right - left;
        result.Height = bottom - top;

        return !result.IsEmpty();
    }

    // Offset the rectangle's location.
    public void Offset(FloatPoint offset)
    {
        Offset(offset.x, offset.y);
    }

    // Offset the rectangle's location.
    public void Offset(float x, float y)
    {
        X += x;
        Y += y;
    }
}
