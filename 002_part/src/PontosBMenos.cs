/*
 * Static score and lives count for the bmenos display: collisions change them by tag, Start resets
 * them to 0 and 100, and Update loads scene index 13 once lives are zero or below.
 */
using UnityEngine;

[System.Serializable]
public class PontosBMenos : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoBMenos;
	[System.NonSerialized]
	public static float VidasBMenos;
	
	public virtual void Start()
	{
		PontuacaoBMenos = 0;
		VidasBMenos = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasBMenos )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// Only "B-" and "O-" score 10 points; the other six tags in the list each cost 10 lives.
		if ( (collision.gameObject.tag) == "A+" )
		{
			VidasBMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			VidasBMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			VidasBMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			PontuacaoBMenos += 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasBMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			VidasBMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			VidasBMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoBMenos += 10;
		}
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasBMenos -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoBMenos += 30;
			VidasBMenos += 30;
		}
		// The cap runs after every collision but only has an effect after a "Vitamina" hit.
		if ( VidasBMenos > 100 )
		{
			VidasBMenos = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
