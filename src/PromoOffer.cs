/// <summary>
/// An offer of one item, with what its pop-up shows.
/// </summary>
public class PromoOffer
{
    public GameItem item;
    public PromoOfferData data;
}
