// Octree colour quantizer (stand-in for the outside "ImageQuantization" sample library that
// Config/ImageHelper.cs calls): reduces an image to at most maxColors colours and returns an 8-bit
// indexed bitmap. Fully transparent pixels get the palette entry right after the colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ImageQuantization
{
    public class OctreeQuantizer
    {
        private class Node
        {
            public Node[] Kids = new Node[8];
            public bool Leaf;
            public long R, G, B, Count;
            public int Index;
        }

        private readonly int maxColors, maxColorBits;
        private Node root;
        private List<Node>[] reducible;
        private int leaves;

        /// <param name="maxColors">at most 255 leaves room for the transparent entry</param>
        /// <param name="maxColorBits">tree depth, 1..8 bits per channel</param>
        public OctreeQuantizer(int maxColors, int maxColorBits)
        {
            this.maxColors = Math.Min(maxColors, 256);
            this.maxColorBits = maxColorBits;
        }

        public Bitmap Quantize(Image source)
        {
            int w = source.Width, h = source.Height;
            int[] argb = new int[w * h];
            using (Bitmap copy = new Bitmap(source))
            {
                BitmapData data = copy.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < h; y++) Marshal.Copy(data.Scan0 + y * data.Stride, argb, y * w, w);
                copy.UnlockBits(data);
            }

            root = new Node();
            reducible = new List<Node>[maxColorBits];
            for (int i = 0; i < maxColorBits; i++) reducible[i] = new List<Node>();
            reducible[0].Add(root);
            leaves = 0;
            bool keepAlpha = maxColors < 256;
            foreach (int c in argb)
            {
                if (keepAlpha && (c >> 24) == 0) continue;
                Add(c);
                while (leaves > maxColors) Reduce();
            }

            Bitmap result = new Bitmap(w, h, PixelFormat.Format8bppIndexed);
            ColorPalette palette = result.Palette;
            int count = 0;
            Number(root, palette, ref count);
            if (count < palette.Entries.Length) palette.Entries[count] = Color.Transparent;
            result.Palette = palette;

            BitmapData target = result.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            byte[] row = new byte[w];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int c = argb[y * w + x];
                    row[x] = (byte)(keepAlpha && (c >> 24) == 0 ? count : Find(c).Index);
                }
                Marshal.Copy(row, 0, target.Scan0 + y * target.Stride, w);
            }
            result.UnlockBits(target);
            return result;
        }

        private static int Child(int c, int level)
        {
            int shift = 7 - level;
            return ((c >> (16 + shift)) & 1) << 2 | ((c >> (8 + shift)) & 1) << 1 | ((c >> shift) & 1);
        }

        private void Add(int c)
        {
            Node node = root;
            for (int level = 0; !node.Leaf; level++)
            {
                int i = Child(c, level);
                if (node.Kids[i] == null)
                {
                    Node kid = new Node { Leaf = level + 1 == maxColorBits };
                    if (kid.Leaf) leaves++;
                    else reducible[level + 1].Add(kid);
                    node.Kids[i] = kid;
                }
                node = node.Kids[i];
            }
            node.R += (c >> 16) & 255;
            node.G += (c >> 8) & 255;
            node.B += c & 255;
            node.Count++;
        }

        // Merges the children of the most recent node on the deepest level that has any into it.
        private void Reduce()
        {
            int level = maxColorBits - 1;
            while (reducible[level].Count == 0) level--;
            List<Node> list = reducible[level];
            Node node = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
            foreach (Node kid in node.Kids)
            {
                if (kid == null) continue;
                node.R += kid.R; node.G += kid.G; node.B += kid.B; node.Count += kid.Count;
                leaves--;
            }
            node.Leaf = true;
            node.Kids = null;
            leaves++;
        }

        private static void Number(Node node, ColorPalette palette, ref int count)
        {
            if (node.Leaf)
            {
                if (node.Count == 0) return;
                node.Index = count;
                palette.Entries[count++] = Color.FromArgb((int)(node.R / node.Count), (int)(node.G / node.Count), (int)(node.B / node.Count));
                return;
            }
            foreach (Node kid in node.Kids)
                if (kid != null) Number(kid, palette, ref count);
        }

        private Node Find(int c)
        {
            Node node = root;
            for (int level = 0; !node.Leaf; level++) node = node.Kids[Child(c, level)];
            return node;
        }
    }
}
