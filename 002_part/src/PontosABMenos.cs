/*
 * Holds a static score and lives count for the abmenos display, updating them by the tag of each
 * object this one collides with. Start resets them to 0 and 100, and Update loads scene index 13
 * when lives reach zero or below.
 */
using UnityEngine;

[System.Serializable]
public class PontosABMenos : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoABMenos;
	[System.NonSerialized]
	public static float VidasABMenos;
	
	public virtual void Start()
	{
		PontuacaoABMenos = 0;
		VidasABMenos = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasABMenos )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// Tags ending in "-" add 10 points and tags ending in "+" cost 10 lives.
		if ( (collision.gameObject.tag) == "A+" )
		{
			VidasABMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			PontuacaoABMenos += 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			VidasABMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			PontuacaoABMenos += 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasABMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			PontuacaoABMenos += 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			VidasABMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoABMenos += 10;
		}
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasABMenos -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoABMenos += 30;
			VidasABMenos += 30;
		}
		// Caps lives at 100 after a heal, e.g. 90 + 30 = 120 becomes 100.
		if ( VidasABMenos > 100 )
		{
			VidasABMenos = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
