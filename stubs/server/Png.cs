// Stand-in for the translation client's backend: the PNG pictures it serves (a captcha of a code, the banner), drawn with plain code.
using System.IO.Compression;
using System.Text;

static class Png
{
    static readonly uint[] Crc = Enumerable.Range(0, 256).Select(n =>
    {
        uint c = (uint)n;
        for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
        return c;
    }).ToArray();

    // An 8-bit RGB PNG of w x h pixels (rgb: 3 bytes a pixel, row by row).
    public static byte[] Encode(int w, int h, byte[] rgb)
    {
        var idat = new MemoryStream();
        using (var z = new ZLibStream(idat, CompressionLevel.Optimal, true))
            for (int y = 0; y < h; y++) { z.WriteByte(0); z.Write(rgb, y * w * 3, w * 3); }
        var o = new MemoryStream();
        o.Write([137, 80, 78, 71, 13, 10, 26, 10]);
        var ihdr = new byte[13];
        BigEndian(ihdr, 0, w); BigEndian(ihdr, 4, h); ihdr[8] = 8; ihdr[9] = 2;
        Chunk(o, "IHDR", ihdr); Chunk(o, "IDAT", idat.ToArray()); Chunk(o, "IEND", []);
        return o.ToArray();
    }

    static void BigEndian(byte[] b, int i, int v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }

    static void Chunk(Stream o, string type, byte[] data)
    {
        var b = new byte[12 + data.Length];
        BigEndian(b, 0, data.Length); Encoding.ASCII.GetBytes(type).CopyTo(b, 4); data.CopyTo(b, 8);
        uint c = 0xFFFFFFFF;
        for (int i = 4; i < 8 + data.Length; i++) c = Crc[(c ^ b[i]) & 0xFF] ^ (c >> 8);
        BigEndian(b, 8 + data.Length, (int)~c);
        o.Write(b);
    }

    // Digits 0-9 in a 5x7 bitmap font: one byte a row, bit 4 the leftmost column.
    static readonly byte[][] Digits =
    [
        [0x0E, 0x11, 0x13, 0x15, 0x19, 0x11, 0x0E], [0x04, 0x0C, 0x04, 0x04, 0x04, 0x04, 0x0E], [0x0E, 0x11, 0x01, 0x02, 0x04, 0x08, 0x1F],
        [0x1F, 0x02, 0x04, 0x02, 0x01, 0x11, 0x0E], [0x02, 0x06, 0x0A, 0x12, 0x1F, 0x02, 0x02], [0x1F, 0x10, 0x1E, 0x01, 0x01, 0x11, 0x0E],
        [0x06, 0x08, 0x10, 0x1E, 0x11, 0x11, 0x0E], [0x1F, 0x01, 0x02, 0x04, 0x08, 0x08, 0x08], [0x0E, 0x11, 0x11, 0x0E, 0x11, 0x11, 0x0E],
        [0x0E, 0x11, 0x11, 0x0F, 0x01, 0x02, 0x0C],
    ];

    // The code's digits, 4x scaled, each in its own dark colour and a little up or down, over light noise, dots and lines.
    public static byte[] Captcha(string code)
    {
        const int W = 120, H = 40, S = 4;
        var rnd = Random.Shared;
        var px = new byte[W * H * 3];
        void Set(int x, int y, int r, int g, int b)
        {
            if (x < 0 || y < 0 || x >= W || y >= H) return;
            int i = (y * W + x) * 3; px[i] = (byte)r; px[i + 1] = (byte)g; px[i + 2] = (byte)b;
        }
        for (int i = 0; i < px.Length; i++) px[i] = (byte)rnd.Next(215, 256);
        for (int n = 0; n < code.Length; n++)
        {
            byte[] glyph = Digits[code[n] - '0'];
            int ox = 8 + n * 28, oy = 6 + rnd.Next(-3, 4), r = rnd.Next(120), g = rnd.Next(120), b = rnd.Next(120);
            for (int row = 0; row < 7; row++)
                for (int col = 0; col < 5; col++)
                    if ((glyph[row] >> (4 - col) & 1) != 0)
                        for (int d = 0; d < S * S; d++) Set(ox + col * S + d % S, oy + row * S + d / S, r, g, b);
        }
        for (int n = 0; n < 250; n++) Set(rnd.Next(W), rnd.Next(H), rnd.Next(160), rnd.Next(160), rnd.Next(160));
        for (int n = 0; n < 3; n++)
        {
            int y0 = rnd.Next(H), y1 = rnd.Next(H), c = rnd.Next(60, 160);
            for (int x = 0; x < W; x++) Set(x, y0 + (y1 - y0) * x / W, c, c, c);
        }
        return Encode(W, H, px);
    }

    // The banner picture: a blue gradient.
    public static byte[] Banner()
    {
        const int W = 300, H = 80;
        var px = new byte[W * H * 3];
        for (int i = 0; i < W * H; i++) { px[i * 3] = (byte)(40 + i % W / 5); px[i * 3 + 1] = (byte)(110 + i / W); px[i * 3 + 2] = 230; }
        return Encode(W, H, px);
    }
}
