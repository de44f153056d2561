// A plain stand-in for Unity's UI; nothing is drawn.
namespace UnityEngine.UI;

public class Text : Component { public string text; public Font font; }

public class Image : Component { public Sprite sprite; }

public class GridLayoutGroup : Component { public Vector2 cellSize; }

public class Button : Component { public ClickEvent onClick = new ClickEvent(); }

public class ClickEvent
{
    Action Calls;

    public void AddListener(Action Call) => Calls += Call;

    /// <summary>
    /// Runs only listeners added in code; Unity also runs Inspector-set ones.
    /// </summary>
    public void Invoke() => Calls?.Invoke();
}
