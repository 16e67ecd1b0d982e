/*
 * Shows floating damage numbers from per-prefab pools of UI items. items and maxCount are parallel
 * arrays, one pool per index. Play takes the next slot, growing the pool up to its cap and then
 * wrapping to reuse the oldest item, and places the item on the panel under a world point seen by
 * the battle camera. Update drifts visible items and hides them when their time runs out. A combo
 * counter is shown when Combo sets a count and is hidden after comboShowTime.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public sealed class GDamageTextPanel : GBehaviour
{
    public GameObject[] items;
    public int[] maxCount;
    public GameObject comboNode;
    public Text comboText;
    public Animation comboTextAnim;
    public Image comboImage;
    public Sprite[] comboSprites;
    public Animation comboImageAnim;
    public float comboShowTime = 3.0f;
    private List<List<DamageItem>> m_AllList = new List<List<DamageItem>>(2);
    private float m_CurShowTime = 0;
    /// <summary>
    /// Next slot to use in each pool.
    /// </summary>
    private int[] m_CurPos;
    /// <summary>
    /// −1 means no combo is pending. Update calls PlayCombo only for counts above zero.
    /// </summary>
    private int m_ComboCount = -1;
    private int m_CurImageIndex = -1;
    private int m_NextImageIndex = -1;

    protected override void Awake()
    {
        int i = items.Length;
        if (i == 0)
        {
            Debug.LogError("can't find text item.");
        }
        if (i != maxCount.Length)
        {
            Debug.LogError("count don't match item.");
        }
        for (int j = 0; j != i; ++j)
        {
            m_AllList.Add(new List<DamageItem>(maxCount[j]));
        }
        // Starting the timer at its limit marks the combo node as hidden, so the first PlayCombo
        // activates it.
        m_CurShowTime = comboShowTime;
        m_CurPos = new int[i];
    }

    public override void Dispose()
    {
        base.Dispose();
        foreach (var d in m_AllList)
        {
            foreach (var item in d)
            {
                item.gameObject = null;
                item.transform = null;
            }
        }
        m_AllList = null;
    }

    /// <summary>
    /// Pre-creates inactive items, clamped to the remaining capacity: maxCount 10, 4 existing and
    /// count 8 creates 6. An index past the arrays is ignored.
    /// </summary>
    public void Init(int index, int count)
    {
        if (index >= maxCount.Length)
        {
            return;
        }
        List<DamageItem> items = m_AllList[index];
        if (count + items.Count > maxCount[index])
        {
            count = maxCount[index] - items.Count;
        }
        DamageItem clone;
        for (int i = 0; i < count; ++i)
        {
            clone = CreateItem(index, true);
            items.Add(clone);
        }
    }

    /// <summary>
    /// The prefab must have an "Anim" child with an Animation and an "Anim/Font" child with a Text.
    /// The clone is named after its index in its pool.
    /// </summary>
    DamageItem CreateItem(int index, bool init=false)
    {
        var obj = GameObject.Instantiate<GameObject>(items[index]);
        var item = new DamageItem() { gameObject = obj, transform = obj.transform, 
            anim = obj.transform.FindChild("Anim").GetComponent<Animation>(),
            text = obj.transform.FindChild("Anim/Font").GetComponent<Text>() };
        obj.name = m_AllList[index].Count.ToString();
        obj.transform.SetParent(transform, false);
        if (init)
            item.gameObject.SetActive(false);
        return item;
    }

    public void Play(int index, float worldX, float worldY, float worldZ, int damage, float xMove)
    {
        if (index >= maxCount.Length)
        {
            return;
        }
        List<DamageItem> items = m_AllList[index];
        // When the cursor is past the end, the pool grows if it is under its cap. Otherwise the
        // cursor wraps to 0: with cap 3 and cursor 3, item 0 is reused even if it is still
        // showing.
        if (m_CurPos[index] >= items.Count)
        {
            if (items.Count < maxCount[index])
            {
                var item = CreateItem(index, false);
                items.Add(item);
            }
            else
            {
                m_CurPos[index] = 0;
            }
        }

        var curItem = items[m_CurPos[index]++];
        Vector3 v = GCamera.battleCamera.WorldToScreenPoint(new Vector3(worldX, worldY, worldZ));

        Vector2 pos;
        // The screen point is mapped into this panel's local space through the UI camera.
        RectTransformUtility.ScreenPointToLocalPointInRectangle((RectTransform)transform, v, 
            ULGuideHelper.uiCamera, out pos);
        v.x = pos.x;
        v.y = pos.y;
        v.z = 0;
        curItem.transform.localPosition = v;
        curItem.gameObject.SetActive(true);
        // One specific damage value is shown as a fixed string instead of a number.
        if (damage == 123456)
        {
            curItem.text.text = "m";
        }
        else
        {
            curItem.text.text = damage.ToString();
        }
        curItem.xMove = xMove;
        curItem.anim.Play();
        // Every shown item lives 0.6 seconds. A nonzero showTime is what Update treats as active.
        curItem.showTime = 0.6f;
    }

    public void Combo(int count, int imageIdx)
    {
        m_ComboCount = count;
        // An out-of-range image index keeps the previously chosen sprite.
        if (imageIdx >= 0 && imageIdx < comboSprites.Length)
        {
            m_NextImageIndex = imageIdx;
        }
    }

    void PlayCombo()
    {
        if (m_CurShowTime >= comboShowTime)
        {
            comboNode.SetActive(true);
        }

        m_CurShowTime = 0;
        comboText.text = m_ComboCount.ToString();
        if (comboTextAnim.isPlaying)
        {
            comboTextAnim.Stop();
        }
        comboTextAnim.Play();
        m_ComboCount = -1;

        // The sprite and its animation change only when the index differs. Both start at −1, so
        // nothing swaps until Combo supplies a valid index.
        if (m_NextImageIndex != m_CurImageIndex)
        {
            comboImage.sprite = comboSprites[m_NextImageIndex];
            comboImage.SetNativeSize();
            if (comboImageAnim.isPlaying)
            {
                comboImageAnim.Stop();
            }
            comboImageAnim.Play();
            m_CurImageIndex = m_NextImageIndex;
        }
    }

    class DamageItem
    {
        public GameObject gameObject;
        public Transform transform;
        public Animation anim;
        public Text text;
        public float showTime;
        public float xMove;
    }

    protected override void Update()
    {
        float dt = Time.deltaTime;

        int count = m_AllList.Count;
        for (int i = 0; i != count; ++i )
        {
            var items = m_AllList[i];
            int count2 = items.Count;
            for (int j = 0; j != count2; ++j)
            {
                var item = items[j];
                // A showTime of 0 marks an idle item.
                if (item.showTime == 0)
                {
                    continue;
                }
                item.showTime -= dt;
                if (item.showTime < 0)
                {
                    item.showTime = 0;
                    item.gameObject.SetActive(false);
                }
                else
                {
                    var vec = item.transform.localPosition;
                    // xMove is added once per frame, not scaled by deltaTime.
                    vec.x += item.xMove;
                    item.transform.localPosition = vec;
                }
            }
        }

        if (m_ComboCount > 0)
        {
            PlayCombo();
        }
        if (m_CurShowTime < comboShowTime)
        {
            m_CurShowTime += dt;
            if (m_CurShowTime >= comboShowTime)
            {
                comboNode.SetActive(false);
            }
        }
    }
}
