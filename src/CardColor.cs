/// Suit of a card; the value is the colour part of a card id (colour * 20 + face).
public enum CardColor
{
    Spade = 1,
    Club = 2,
    Diamond = 3,
    Heart = 4,
}
