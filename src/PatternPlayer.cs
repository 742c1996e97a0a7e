/// <summary>
/// A card-game player with an id, a direction, a hand and a Next link. Clone copies the id, the
/// direction and a cloned hand but not Next, and RemoveCards deletes each given card from the hand
/// by id.
/// </summary>
public class PatternPlayer
{
    public PatternPlayer(int id, int dir)
    {
        Id = id;
        Dir = dir;
    }

    public int Id { get; set; }

    public int Dir { get; set; }

    public PatternPlayer Next { get; set; }

    public CardGroup HandCard { get; set; }

    public PatternPlayer Clone()
    {
        return new PatternPlayer(Id, Dir) { HandCard = HandCard.Clone() };
    }

    public void RemoveCards(CardGroup cards)
    {
        foreach (Card card in cards.GetCards())
        {
            HandCard.RemoveCardById(card.Id);
        }
    }
}
