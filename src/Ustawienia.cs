/*
 * Holds the saved Excel file path, window location and window size together.
 */
using System.Drawing;

namespace TalleRia
{
    public class Ustawienia
    {
        public string plik;
        public Point location;
        public Size size;
    }
}
