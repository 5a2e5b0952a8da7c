/// <summary>
/// A promotional pack that is bought once.
/// </summary>
public class PromotionalPackOneShotItem : GameItem
{
}
