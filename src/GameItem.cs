/// <summary>
/// An item the game sells. Its id is also its store product id.
/// </summary>
public class GameItem
{
    public string m_itemID;
}
