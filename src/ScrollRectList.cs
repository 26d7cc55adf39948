using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A scroll list whose items script code creates, fills and deletes through these callbacks.
/// </summary>
public class ScrollRectList
{
    /// <summary>Creates the item for index and hands it to onCreated.</summary>
    public delegate void CreateItemobject(int index, UnityAction<GameObject> onCreated);

    /// <summary>Fills cell with the data at index.</summary>
    public delegate void UpdateItem(ItemCell cell, int index);

    public delegate void DeleteItemobject(GameObject item);

    public delegate void InitAfter();

    /// <summary>Tells whether cell already shows the data at index.</summary>
    public delegate bool ISsynchysis(ItemCell cell, int index);
}
