/// <summary>
/// Ten pattern kinds, numbered 0 (Single) to 9 (Four) in declaration order.
/// </summary>
public enum PatternType
{
    Single,
    Single2,
    Pair,
    Double2,
    Three,
    Three2,
    Sequence,
    ThreePair,
    FourPair,
    Four,
}
