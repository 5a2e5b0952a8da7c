/// <summary>
/// The Valentine's Day offer, shown with the Valentine layout.
/// </summary>
public class ValentinesSeasonalPromoOffer : SeasonalPromoOffer
{
}
