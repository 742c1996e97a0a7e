using System.Collections.Generic;

/// A card from its id: colour * 20 + face (face 1 = ace, 11-13 = J, Q, K).
public class Card
{
    /// Place of each colour in the rule (index = colour value), lowest first.
    private static int[] _colorPlace = new int[5];

    /// Sets the colour order used by WeightOrder, lowest first.
    public static void SetRule(List<CardColor> colors)
    {
        int[] place = new int[5];
        for (int i = 0; i < colors.Count; ++i)
        {
            place[(int)colors[i]] = i;
        }
        _colorPlace = place;
    }

    public Card(int id)
    {
        Id = id;
    }

    public int Id { get; private set; }

    /// The face, with the ace as 14 so that runs can end at Q-K-A.
    public int Point
    {
        get
        {
            int face = Id % 20;
            return face == 1 ? 14 : face;
        }
    }

    /// The rank: 3 is 0 ... K, A, and the 2 is the highest (12).
    public int PointOrder
    {
        get
        {
            int point = Point;
            return point == 2 ? 12 : point - 3;
        }
    }

    public int WeightOrder
    {
        get { return PointOrder * 4 + _colorPlace[Id / 20]; }
    }
}
