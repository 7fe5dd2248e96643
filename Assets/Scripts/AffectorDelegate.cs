/// <summary>
/// A method that takes one SchLoveAffeCetctor and returns nothing.
/// </summary>
public delegate void AffectorDelegate(SchLoveAffeCetctor affector);
