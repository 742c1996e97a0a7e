/*
 * An empty MonoBehaviour; attaching it adds no behavior.
 */
using DG.Tweening;
using UnityEngine;

public class SpinAnimTest : MonoBehaviour
{
}
