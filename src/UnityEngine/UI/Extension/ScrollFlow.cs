using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extension
{
    /// <summary>
    /// A carousel of the ScrollFlow_Item children. Each item has a value; at value v it stands at
    /// x = PositionCurve(v) * Width, with scale ScaleCurve(v) * MaxScale and alpha ApaCurve(v), and the
    /// larger items are drawn in front (last among the children). Refresh gives the items StartValue,
    /// StartValue + AddValue, ...; a value that leaves [minLeftVaue, maxRightVaue] comes round at the
    /// other end. A drag moves every value by the dragged distance over Width. The front is the value
    /// where ScaleCurve is highest: at the end of a drag the largest item, or a clicked item, is
    /// animated there (in LateUpdate, _anim_speed values a second), and onCallBackHandler gets it.
    /// </summary>
    public class ScrollFlow : MonoBehaviour
    {
        float animLeft;

        public Action<ScrollFlow_Item> onCallBackHandler;
        public bool isInit;
        public float Width = 500f;
        public float MaxScale = 1f;
        public float StartValue = 0.1f;
        public float AddValue = 0.2f;
        public float minLeftVaue = 0f;
        public float maxRightVaue = 1f;
        public AnimationCurve PositionCurve = new AnimationCurve();
        public AnimationCurve ScaleCurve = new AnimationCurve();
        public AnimationCurve ApaCurve = new AnimationCurve();
        public bool _anim;
        public float _anim_speed = 1f;
        public List<ScrollFlow_Item> Items = new List<ScrollFlow_Item>();

        /// <summary>
        /// Places the items from StartValue on, AddValue apart; with no items set, the
        /// ScrollFlow_Item children are taken, in child order.
        /// </summary>
        public void Refresh()
        {
            if (Items.Count == 0)
            {
                for (int i = 0; i < transform.childCount; i++)
                {
                    ScrollFlow_Item item = transform.GetChild(i).GetComponent<ScrollFlow_Item>();
                    if (item != null)
                    {
                        Items.Add(item);
                    }
                }
            }
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].v = StartValue + i * AddValue;
            }
            Check(0f);
            isInit = true;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            _anim = false;
        }

        public void OnDrag(PointerEventData eventData)
        {
            Check(eventData.delta.x / Width);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            ToLaster(Front());
        }

        /// <summary>
        /// Moves every item's value by v, bringing it round into [minLeftVaue, maxRightVaue], and
        /// places and orders the items.
        /// </summary>
        public void Check(float v)
        {
            float span = maxRightVaue - minLeftVaue;
            foreach (ScrollFlow_Item item in Items)
            {
                float value = item.v + v - minLeftVaue;
                item.SetValue(this, minLeftVaue + value - (float)Math.Floor(value / span) * span);
            }
            foreach (ScrollFlow_Item item in Items.OrderBy(i => GetScale(i.v)))
            {
                item.transform.SetAsLastSibling();
            }
        }

        /// <summary>The alpha at value v.</summary>
        public float GetApa(float v)
        {
            return ApaCurve.Evaluate(v);
        }

        /// <summary>The x position at value v.</summary>
        public float GetPosition(float v)
        {
            return PositionCurve.Evaluate(v) * Width;
        }

        /// <summary>The scale at value v.</summary>
        public float GetScale(float v)
        {
            return ScaleCurve.Evaluate(v) * MaxScale;
        }

        /// <summary>
        /// One frame of the animation: the values move on by _anim_speed times the frame's time until
        /// the distance AnimToEnd set is covered; then the front item goes to onCallBackHandler.
        /// </summary>
        public void LateUpdate()
        {
            if (!_anim)
            {
                return;
            }
            float step = _anim_speed * Time.deltaTime;
            if (Math.Abs(animLeft) > step)
            {
                step = animLeft > 0f ? step : -step;
                animLeft -= step;
                Check(step);
                return;
            }
            Check(animLeft);
            animLeft = 0f;
            _anim = false;
            if (onCallBackHandler != null)
            {
                onCallBackHandler(Front());
            }
        }

        /// <summary>
        /// Animates the item to the front.
        /// </summary>
        public void ToLaster(ScrollFlow_Item item)
        {
            AnimToEnd(FrontValue() - item.v);
        }

        /// <summary>
        /// Starts animating every value by v (LateUpdate moves them).
        /// </summary>
        public void AnimToEnd(float v)
        {
            animLeft = v;
            _anim = true;
        }

        /// <summary>
        /// A click on an item animates it to the front.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            ScrollFlow_Item item = eventData.pointerPress.GetComponent<ScrollFlow_Item>();
            if (item != null)
            {
                ToLaster(item);
            }
        }

        ScrollFlow_Item Front()
        {
            return Items.OrderByDescending(i => GetScale(i.v)).First();
        }

        float FrontValue()
        {
            return ScaleCurve.keys.OrderByDescending(k => k.value).First().time;
        }
    }
}
