using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityGameFramework.Runtime;

/// <summary>
/// A list or grid over a ScrollRect: dataCount data slots, of which viewCount, from the first line in
/// view as the scroll rect scrolls content, are shown by items made from itemPrefab under content.
/// Each shown item is marked with its slot
/// (TableViewItem.Index) and filled by SetItemCall(item, index). Slots are laid out by arrangement:
/// Horizontal fills a row of maxPerLine cells left to right, then the next row below; Vertical fills
/// a column of maxPerLine cells downward, then the next column to the right (maxPerLine 0 keeps one
/// line). A cell takes cellWidthSpace by cellHeightSpace; content is sized to hold every slot.
/// </summary>
public class TableView : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    readonly List<TableViewItem> items = new List<TableViewItem>();

    public Arrangement arrangement;
    public Action<GameObject, int> SetItemCall;
    public int maxPerLine;
    public float cellWidthSpace;
    public float cellHeightSpace;
    public int viewCount;
    public int dataCount;
    public ScrollRect scrollRect;
    public RectTransform content;
    public GameObject itemPrefab;
    /// <summary>Kept for the view's owner; the view itself does not use it.</summary>
    public GameObject mtext;

    public void InitTableView(ScrollRect scroll, RectTransform contentRect, GameObject prefab)
    {
        scrollRect = scroll;
        content = contentRect;
        itemPrefab = prefab;
        scroll.content = contentRect;
        scroll.onValueChanged.AddListener(position => Refresh(dataCount));
    }

    /// <summary>
    /// Starts the view over count slots: the items made before are destroyed and made anew.
    /// </summary>
    public void InitList(int count)
    {
        foreach (TableViewItem item in items)
        {
            Destroy(item.gameObject);
        }
        items.Clear();
        ReLoad(count);
    }

    /// <summary>
    /// Shows count slots, filling every shown item again.
    /// </summary>
    public void ReLoad(int count)
    {
        dataCount = count;
        Refresh(0);
    }

    /// <summary>
    /// Inserts a data slot at index: the items from index on show the next data, so they are filled
    /// again.
    /// </summary>
    public void AddItem(int index)
    {
        dataCount++;
        Refresh(index);
    }

    /// <summary>
    /// Removes the data slot at index and fills again the items from index on.
    /// </summary>
    public void DelItem(int index)
    {
        dataCount--;
        Refresh(index);
    }

    public Vector3 GetLocalPositionByIndex(int index)
    {
        int perLine = PerLine();
        int line = index / perLine;
        int place = index % perLine;
        if (arrangement == Arrangement.Horizontal)
        {
            return new Vector3(place * cellWidthSpace, -line * cellHeightSpace, 0f);
        }
        return new Vector3(line * cellWidthSpace, -place * cellHeightSpace, 0f);
    }

    /// <summary>
    /// The data index a shown item shows, or -1 for an object that is not a shown item.
    /// </summary>
    public int IndexOf(GameObject go)
    {
        foreach (TableViewItem item in items)
        {
            if (item.gameObject == go && go.activeSelf)
            {
                return item.Index;
            }
        }
        return -1;
    }

    int PerLine()
    {
        return maxPerLine > 0 ? maxPerLine : Math.Max(dataCount, 1);
    }

    // Shows up to viewCount slots from the first line in view (content moved up for Horizontal, left for
    // Vertical), making the missing items and hiding the rest, which leave their slots; an item is
    // filled when it is new or moves to another slot, or when its slot is fromIndex or after.
    void Refresh(int fromIndex)
    {
        Vector2 scrolled = content.anchoredPosition;
        int line = (int)(arrangement == Arrangement.Horizontal ? scrolled.y / cellHeightSpace : -scrolled.x / cellWidthSpace);
        int first = Math.Max(line, 0) * PerLine();
        int shown = Math.Min(viewCount, dataCount - first);
        while (items.Count < shown)
        {
            TableViewItem item = Instantiate(itemPrefab, content).GetOrAddComponent<TableViewItem>();
            item.Index = -1;
            items.Add(item);
        }
        for (int i = 0; i < items.Count; i++)
        {
            TableViewItem item = items[i];
            item.gameObject.SetActive(i < shown);
            if (i >= shown)
            {
                item.Index = -1;
                continue;
            }
            int slot = first + i;
            item.transform.localPosition = GetLocalPositionByIndex(slot);
            if (item.Index != slot || slot >= fromIndex)
            {
                item.Index = slot;
                if (SetItemCall != null)
                {
                    SetItemCall(item.gameObject, slot);
                }
            }
        }
        int perLine = PerLine();
        int lines = (dataCount + perLine - 1) / perLine;
        int across = Math.Min(dataCount, perLine);
        content.sizeDelta = arrangement == Arrangement.Horizontal
            ? new Vector2(across * cellWidthSpace, lines * cellHeightSpace)
            : new Vector2(lines * cellWidthSpace, across * cellHeightSpace);
    }
}
