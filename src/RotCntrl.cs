namespace SELLATIX
{
    /// <summary>
    /// The rotary that the mouse wheel over the keyboard turns; Last only marks the end, where
    /// the rotary button wraps back to Front.
    /// </summary>
    public enum RotCntrl
    {
        Front,
        Mst,
        Top,
        Vol,
        Last
    }
}
