/*
 * Casts a camera ray from a new touch or a left click and destroys the first hit object that has a
 * rigidbody.
 */
using UnityEngine;
[System.Serializable]
public class ToqueTela : MonoBehaviour
{
    public RaycastHit Hit;
    public Ray Raio;
    public Camera cameraP;
    public int TouchAnterior;
    public virtual void Start()
    {
        cameraP = GetComponent<Camera>();
    }
    public virtual void Update()
    {
        // This fires only on the frame the touch count rises from zero, so a held touch acts once.
        if (Input.touchCount != 0 && TouchAnterior == 0)
        {
            AddExplosaoSimples(Input.GetTouch(0).position);
        }
        TouchAnterior = Input.touchCount;
        if (Input.GetMouseButtonDown(0))
        {
            AddExplosaoSimples(Input.mousePosition);
        }
    }
    public virtual void AddExplosaoSimples(Vector3 Ponto)
    {
        Raio = GetComponent<Camera>().ScreenPointToRay(Ponto);
        if (Physics.Raycast(Raio, out Hit) && Hit.rigidbody)
        {
            // Destroy takes effect at the end of the frame, so the rigidbody still exists for the
            // force call.
            Destroy(Hit.transform.gameObject);
            Hit.rigidbody.AddExplosionForce(80, Hit.point, 3, 1f);
        }
    }
}
