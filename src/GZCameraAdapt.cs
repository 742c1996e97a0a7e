/*
 * Sets the camera's orthographic size once at Start so the design width stays fully visible on
 * screens narrower than the design aspect; Awake falls back to the camera on this object.
 */
using UnityEngine;

public class GZCameraAdapt : MonoBehaviour
{


    [SerializeField]
    Camera cam;

    [SerializeField]
    private float DesignWidth = 1280;

    [SerializeField]
    private float DesignHeight = 720;

    [SerializeField]
    private float DesignSize = 5;

    [SerializeField]
    private int pixelsPerUnit = 100;


    void Awake()
    {
        if (cam == null)
        {
            cam = GetComponent<Camera>();
        }
    }

    // Use this for initialization
    void Start()
    {
        float new_size = DesignSize;

        // Both steps reduce to DesignSize × designAspect / screenAspect, with pixelsPerUnit
        // cancelling. For example, 1280×720 on 1440×1080 gives 5 × 1.778 / 1.333 ≈ 6.67, and wider
        // screens keep DesignSize.
        if (((float)Screen.width / Screen.height) < (DesignWidth / DesignHeight))
        {
            new_size = ((DesignWidth / Screen.width)
                        * ((Screen.height * 0.5f) / pixelsPerUnit));
            new_size = DesignSize * new_size / (DesignHeight * 0.5f / pixelsPerUnit);
        }
        cam.orthographicSize = new_size;
    }

}
