/*
 * Spins its object about its local x axis at 60 degrees per second, scaled each frame by frame
 * time.
 */
using UnityEngine;
[System.Serializable]
public class AMaisRotation : MonoBehaviour
{
    public float velocidadeHelice;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        velocidadeHelice = 60 * Time.deltaTime;
        transform.Rotate(velocidadeHelice, 0, 0);
    }
}
