using System.Collections.Generic;

/// A set of cards, kept in rising Point order (ties by WeightOrder).
public class CardGroup
{
    private List<Card> _cards = new List<Card>();

    public CardGroup(int[] ids)
    {
        if (ids != null)
        {
            foreach (int id in ids)
            {
                _cards.Add(new Card(id));
            }
        }
        _cards.Sort(ComparePoint);
    }

    public CardGroup(CardGroup cards)
    {
        _cards.AddRange(cards._cards);
    }

    private static int ComparePoint(Card a, Card b)
    {
        if (a.Point != b.Point)
            return a.Point.CompareTo(b.Point);
        return a.WeightOrder.CompareTo(b.WeightOrder);
    }

    /// The cards by rising Point, ties by WeightOrder.
    public List<Card> GetCards()
    {
        return _cards;
    }

    /// A new list of the cards by rising WeightOrder.
    public List<Card> GetCardsByWeight()
    {
        List<Card> cards = new List<Card>(_cards);
        cards.Sort((a, b) => a.WeightOrder.CompareTo(b.WeightOrder));
        return cards;
    }

    public int Size()
    {
        return _cards.Count;
    }

    public void RemoveCardById(int id)
    {
        _cards.RemoveAll(c => c.Id == id);
    }

    /// A copy that can lose cards without touching this group.
    public CardGroup Clone()
    {
        return new CardGroup(this);
    }

    public override string ToString()
    {
        List<string> ids = new List<string>();
        foreach (Card c in _cards)
        {
            ids.Add(c.Id.ToString());
        }
        return "[" + string.Join(",", ids) + "]";
    }
}
