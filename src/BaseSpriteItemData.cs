/// <summary>
/// Base data of one drawn item of a sprite sheet, such as a rain splash.
/// </summary>
public class BaseSpriteItemData
{
}
