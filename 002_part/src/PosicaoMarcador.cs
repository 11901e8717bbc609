/*
 * Copies this object's world position every frame into a static field, which Respaw reads as its
 * spawn origin.
 */
using UnityEngine;
[System.Serializable]
public class PosicaoMarcador : MonoBehaviour
{
    [System.NonSerialized]
    public static Vector3 PosicaoGame_Object;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        PosicaoGame_Object = transform.position;
    }
}
