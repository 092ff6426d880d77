namespace BelraRix.Global.Incarnation
{
    /// <summary>Called when a character's model has loaded (true) or failed (false).</summary>
    public delegate void IncarnationHandler(bool ret);
}
