/*
 * Swaps the first child Text's color to PressedColor while a pointer is held on this object and
 * restores the color captured at Start on release; without a child Text it does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GZButtonTextColor : MonoBehaviour, IPointerDownHandler,IPointerUpHandler
{
    private Text m_text;
    public Color PressedColor = Color.white;
    private Color m_normalColor = Color.white;
    void Start()
    {
        m_text = GetComponentInChildren<Text>();
        if (m_text != null)
            m_normalColor = m_text.color;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (m_text != null)
            m_text.color = PressedColor;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (m_text != null)
            m_text.color = m_normalColor;
    }
}
