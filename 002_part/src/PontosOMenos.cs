/*
 * Static score and lives for the omenos display, reset to 0 and 100 in Start and adjusted by
 * collision tag, with scene index 13 loaded from Update when lives fall to zero or below.
 */
using UnityEngine;

[System.Serializable]
public class PontosOMenos : MonoBehaviour
{
	[System.NonSerialized]
	public static float PontuacaoOMenos;
	[System.NonSerialized]
	public static float VidasOMenos;
	
	public virtual void Start()
	{
		PontuacaoOMenos = 0;
		VidasOMenos = 100;
	}
	
	public virtual void Update()
	{
		if ( 0 >= VidasOMenos )
		{
			Application.LoadLevel( 13 );
		}
	}
	
	public virtual void OnCollisionEnter( Collision collision )
	{
		// Only "O-" scores here; each of the other seven tags in the list costs 10 lives, so ten
		// such hits empty a full 100.
		if ( (collision.gameObject.tag) == "A+" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "A-" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "B+" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "B-" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "AB+" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "AB-" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O+" )
		{
			VidasOMenos -= 10;
		}
		if ( (collision.gameObject.tag) == "O-" )
		{
			PontuacaoOMenos += 10;
		}
		if ( (collision.gameObject.tag) == "Virus" )
		{
			VidasOMenos -= 40;
		}
		if ( (collision.gameObject.tag) == "Vitamina" )
		{
			PontuacaoOMenos += 30;
			VidasOMenos += 30;
		}
		if ( VidasOMenos > 100 )
		{
			VidasOMenos = 100;
		}
	}
	
	public virtual void OnGUI()
	{
	}
}
