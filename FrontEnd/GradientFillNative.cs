/*
 * Wraps the Win32 GradientFill routine for rectangle gradients and picks the Windows CE library or
 * the desktop gdi32 entry at run time. GradientFillDispatch passes the vertex and mesh arrays
 * through unchanged. GradientVertex turns 8-bit color channels into the 16-bit channel form of the
 * native vertex. GradientRect holds two indices into the vertex array, for the upper-left and
 * lower-right corners.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

internal sealed class GradientFillNative
{
    [DllImport("coredll.dll", EntryPoint = "GradientFill", SetLastError = true)]
    private static extern bool GradientFillCE(IntPtr hdc, GradientVertex[] vertices, uint vertexCount, GradientRect[] meshes, uint meshCount, uint mode);

    [DllImport("gdi32.dll", EntryPoint = "GdiGradientFill", SetLastError = true)]
    private static extern bool GradientFillDesktop(IntPtr hdc, GradientVertex[] vertices, uint vertexCount, GradientRect[] meshes, uint meshCount, uint mode);

    internal static bool GradientFillDispatch(IntPtr hdc, GradientVertex[] vertices, uint vertexCount, GradientRect[] meshes, uint meshCount, uint mode)
    {
        bool result = false;
        // P/Invoke resolves an entry point only on its first call, so the import for the other
        // platform is never loaded.
        if (Environment.OSVersion.Platform == PlatformID.WinCE)
        {
            result = GradientFillCE(hdc, vertices, vertexCount, meshes, meshCount, mode);
        }
        else
        {
            result = GradientFillDesktop(hdc, vertices, vertexCount, meshes, meshCount, mode);
        }
        return result;
    }

    public struct GradientVertex
    {
        public int X;
        public int Y;
        public ushort Red;
        public ushort Green;
        public ushort Blue;
        public ushort Alpha;

        public GradientVertex(int x, int y, Color color)
            : this(x, y, color.R, color.G, color.B, color.A)
        {
        }

        public GradientVertex(int x, int y, ushort red, ushort green, ushort blue, ushort alpha)
        {
            X = x;
            Y = y;
            // The shift puts the byte into the high half of the 16-bit channel: red 255 becomes
            // 0xFF00 and 0 stays 0.
            Red = (ushort)(red << 8);
            Green = (ushort)(green << 8);
            Blue = (ushort)(blue << 8);
            Alpha = (ushort)(alpha << 8);
        }
    }

    public struct GradientRect
    {
        public uint Vertex1;
        public uint Vertex2;

        /// <summary>
        /// Indices must be valid positions in the vertex array passed with this mesh; a two-vertex
        /// array uses 0 and 1.
        /// </summary>
        public GradientRect(uint vertex1, uint vertex2)
        {
            Vertex1 = vertex1;
            Vertex2 = vertex2;
        }
    }
}
