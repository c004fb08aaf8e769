// Plain stand-in for Unity's UI Text; not the engine.
namespace UnityEngine.UI;

public class Text : MonoBehaviour
{
    public string text;
}
