namespace UnityEngine.UI.Extension
{
    /// <summary>
    /// An item of a ScrollFlow carousel.
    /// </summary>
    public class ScrollFlow_Item : MonoBehaviour
    {
    }
}
