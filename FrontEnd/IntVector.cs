/// <summary>
/// A mutable pair of integer X and Y values, built from another vector, from an IntSize's width and
/// height, or from two ints. Plus and minus work component by component, and Equals is true only
/// for another IntVector with the same X and Y.
/// </summary>
internal struct IntVector
{
    public int X;
    public int Y;

    public IntVector(IntVector other)
    {
        this.X = other.X;
        this.Y = other.Y;
    }

    public IntVector(IntSize size)
    {
        this.X = size.Width;
        this.Y = size.Height;
    }

    public IntVector(int x, int y)
    {
        this.X = x;
        this.Y = y;
    }

    public static IntVector operator +(IntVector a, IntVector b)
    {
        return new IntVector((a.X + b.X), (a.Y + b.Y));
    }

    public static IntVector operator -(IntVector a, IntVector b)
    {
        return new IntVector((a.X - b.X), (a.Y - b.Y));
    }

    public override bool Equals(object obj)
    {
        if (obj == null || !(obj is IntVector))
        {
            return false;
        }
        return this.IsSameAs((IntVector)obj);
    }

    public bool IsSameAs(IntVector other)
    {
        return ((this.X == other.X) && (this.Y == other.Y));
    }
}
