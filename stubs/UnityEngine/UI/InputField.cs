// Stand-in for Unity UI: InputField, declared with its OnValidateInput delegate.
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
