/*
 * Destroys its own object when it collides with anything tagged "Parede"; Start and Update do
 * nothing.
 */
using UnityEngine;
[System.Serializable]
public class ColisaoParede : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Parede") Destroy(gameObject);
    }
}
