/// <summary>
/// One cell of a ScrollRectList.
/// </summary>
public class ItemCell
{
}
