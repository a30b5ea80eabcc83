/*
 * Pairs a required, non-null ColorSource with an RGB triple that starts as white (255, 255, 255)
 * and is replaced as a whole by SetRgb.
 */
using System;

internal sealed class RgbColorSource {
    ColorSource _source;
    byte _r=255, _g=255, _b=255;
    public RgbColorSource(ColorSource source) {
        if(source == null) {
            throw new ArgumentNullException(nameof(source));
        }
        _source = source;
    }

    public ColorSource GetSource() => _source;
    public byte GetRed() => _r;
    public byte GetGreen() => _g;
    public byte GetBlue() => _b;
    public void SetRgb(byte r, byte g, byte b) {
        _r = r;
        _g = g;
        _b = b;
    }
}
