/*
 * Static score and lives for the amenos display, reset to 0 and 100 in Start and changed by the
 * tag of each collision, with scene index 13 loaded from Update once lives are zero or less.
 */
using UnityEngine;

[System.Serializable]
public class PontosAMenos : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoAMenos;
	[System.NonSerialized]
	public static float VidasAMenos;
	
	public virtual void Start()
	{
		PontuacaoAMenos = 0;
		VidasAMenos = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasAMenos )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// Only "A-" and "O-" add points here; the other six tags in the list each cost 10 lives.
		if ( (collision.gameObject.tag) == "A+" )
		{
			VidasAMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			PontuacaoAMenos += 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			VidasAMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			VidasAMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasAMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			VidasAMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			VidasAMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoAMenos += 10;
		}
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasAMenos -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoAMenos += 30;
			VidasAMenos += 30;
		}
		// Lives have no lower bound, so 30 − 40 gives −10, which still passes the test in Update.
		if ( VidasAMenos > 100 )
		{
			VidasAMenos = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
