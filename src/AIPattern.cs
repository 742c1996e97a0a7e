/// A pattern of the hand with how many opponent patterns it beats and loses to.
public class AIPattern
{
    public Pattern pattern;
    public int Win { get; set; }
    public int Lose { get; set; }

    public AIPattern(Pattern pattern)
    {
        this.pattern = pattern;
    }
}
