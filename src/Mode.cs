namespace WindowsFormsApplication1
{
    /// <summary>
    /// One LP mode of a step-index fibre: azimuthal order L and propagation constant Beta (1/m).
    /// A Beta of zero marks a mode that does not exist.
    /// </summary>
    public struct Mode
    {
        public int L;
        public double Beta;
    }
}
