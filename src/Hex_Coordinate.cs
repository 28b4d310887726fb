namespace WindowsFormsApplication1
{
    /// <summary>
    /// The centre of one core on the hexagonal lattice, in units of the pitch until scaled.
    /// </summary>
    public struct Hex_Coordinate
    {
        public double Xc;
        public double Yc;
    }
}
