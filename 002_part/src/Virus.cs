/*
 * Moves its object forward along local z at 30 units per second and destroys it when it touches
 * anything tagged "Parede".
 */
using UnityEngine;
[System.Serializable]
public class Virus : MonoBehaviour
{
    public float Velocidade_Virus;
    public float Velocidade_Rotacao;
    public float Tempo;
    public int Contador;
    public virtual void Start()
    {
        Tempo = 0;
        Contador = 0;
    }
    public virtual void Update()
    {
        Velocidade_Virus = 30 * Time.deltaTime;
        // Contador starts at 0 and only goes down, so this check passes on every frame.
        if (Contador < 1)
        {
            transform.Translate(0, 0, Velocidade_Virus);
            Contador--;
        }
    }
    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Parede") Destroy(gameObject);
    }
}
