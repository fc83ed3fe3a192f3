/*
 * Keeps one value as a string. The implicit conversions turn a string, double, float or int into a
 * node, and AsDouble, AsFloat and AsInt parse that text back. The current culture plays no part on
 * either side, so a number written on one machine reads back the same on another.
 */
using System;
using System.Globalization;

namespace RenveLor.SimpleJSON
{
    /// <summary>
    /// A JSON value held as its text; numbers are written and read in the invariant culture.
    /// </summary>
    public class JSONNode
    {
        private string text;

        public JSONNode(string text)
        {
            this.text = text;
        }

        public double AsDouble
        {
            get
            {
                // Text that isn't a number gives 0.
                double number;
                // NumberStyles.Float accepts a sign, a decimal point, an exponent and surrounding
                // spaces, but no thousands separator: "1e3" gives 1000 and "1,000" gives 0.
                return double.TryParse(this.text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
            }
        }

        public float AsFloat
        {
            get { return (float)this.AsDouble; }
        }

        public int AsInt
        {
            // The cast truncates toward zero, so "2.9" gives 2 and "-2.9" gives -2.
            get { return (int)this.AsDouble; }
        }

        public override string ToString()
        {
            return this.text;
        }

        public static implicit operator JSONNode(string text)
        {
            return new JSONNode(text);
        }

        public static implicit operator JSONNode(double number)
        {
            return new JSONNode(number.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator JSONNode(float number)
        {
            return new JSONNode(number.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator JSONNode(int number)
        {
            return new JSONNode(number.ToString(CultureInfo.InvariantCulture));
        }
    }
}
