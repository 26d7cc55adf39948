using UnityEngine;

/// <summary>
/// An item of a TableView, marked with the data index it shows.
/// </summary>
public class TableViewItem : MonoBehaviour
{
    public int Index;
}
