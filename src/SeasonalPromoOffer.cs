/// <summary>
/// An offer tied to a season, which may have a layout of its own.
/// </summary>
public class SeasonalPromoOffer : PromoOffer
{
}
