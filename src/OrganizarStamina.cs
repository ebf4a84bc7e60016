/*
 * Keeps a ten-segment stamina bar in step with a shot counter. quantidadeTiros holds the available
 * shots from 0 to 10, each ativoBarraN flag marks whether segment N is lit, and each barraStaminaN
 * image is drawn at full alpha when lit and half alpha when spent. abaixarStamina spends a shot
 * and clears the highest lit flag. Update refills one shot every half second through
 * aumentarStamina and then repaints all ten images from the flags. The counter, flags and timer
 * are static, so every instance and caller shares one bar state.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class OrganizarStamina : MonoBehaviour
{
	/// <summary>
	/// All flags start true. Start resets only the counter and the timer, so these static flags
	/// keep whatever values they last had.
	/// </summary>
	[System.NonSerialized]
	public static bool ativoBarra1 = true;
	[System.NonSerialized]
	public static bool ativoBarra2 = true;
	[System.NonSerialized]
	public static bool ativoBarra3 = true;
	[System.NonSerialized]
	public static bool ativoBarra4 = true;
	[System.NonSerialized]
	public static bool ativoBarra5 = true;
	[System.NonSerialized]
	public static bool ativoBarra6 = true;
	[System.NonSerialized]
	public static bool ativoBarra7 = true;
	[System.NonSerialized]
	public static bool ativoBarra8 = true;
	[System.NonSerialized]
	public static bool ativoBarra9 = true;
	[System.NonSerialized]
	public static bool ativoBarra10 = true;
	/// <summary>
	/// Start reads the color of each of these images, so all ten must be assigned. Segment 1 is the
	/// last to go out and the first to come back.
	/// </summary>
	public Image barraStamina1;
	public Image barraStamina2;
	public Image barraStamina3;
	public Image barraStamina4;
	public Image barraStamina5;
	public Image barraStamina6;
	public Image barraStamina7;
	public Image barraStamina8;
	public Image barraStamina9;
	public Image barraStamina10;
		
	/// <summary>
	/// Held between 0 and 10 by the guard in abaixarStamina and the clamp in aumentarStamina.
	/// </summary>
	[System.NonSerialized]
	public static int quantidadeTiros = 10;
	/// <summary>
	/// Seconds left until the next one-shot refill. It is set back to 0.5 after each refill.
	/// </summary>
	[System.NonSerialized]
	public static float tempo = 0.5f;
	
	// Use this for initialization
	public virtual void Start ()
	{
		quantidadeTiros = 10;
		tempo = 0.5f;
		// Start dims every segment to half alpha whatever the flags say. Segments get full alpha
		// only from Update's repaint, which first runs when the half-second timer expires.
		float alphaBarra10 = .5f;
		Color barraStaminaColor10 = barraStamina10.color;
		barraStaminaColor10.a = alphaBarra10;
		barraStamina10.color = barraStaminaColor10;
		
		float alphaBarra9 = .5f;
		Color barraStaminaColor9 = barraStamina9.color;
		barraStaminaColor9.a = alphaBarra9;
		barraStamina9.color = barraStaminaColor9;
		
		float alphaBarra8 = .5f;
		Color barraStaminaColor8 = barraStamina8.color;
		barraStaminaColor8.a = alphaBarra8;
		barraStamina8.color = barraStaminaColor8;
		
		float alphaBarra7 = .5f;
		Color barraStaminaColor7 = barraStamina7.color;
		barraStaminaColor7.a = alphaBarra7;
		barraStamina7.color = barraStaminaColor7;
		
		float alphaBarra6 = .5f;
		Color barraStaminaColor6 = barraStamina6.color;
		barraStaminaColor6.a = alphaBarra6;
		barraStamina6.color = barraStaminaColor6;
		
		float alphaBarra5 = .5f;
		Color barraStaminaColor5 = barraStamina5.color;
		barraStaminaColor5.a = alphaBarra5;
		barraStamina5.color = barraStaminaColor5;
		
		float alphaBarra4 = .5f;
		Color barraStaminaColor4 = barraStamina4.color;
		barraStaminaColor4.a = alphaBarra4;
		barraStamina4.color = barraStaminaColor4;
		
		float alphaBarra3 = .5f;
		Color barraStaminaColor3 = barraStamina3.color;
		barraStaminaColor3.a = alphaBarra3;
		barraStamina3.color = barraStaminaColor3;
		
		float alphaBarra2 = .5f;
		Color barraStaminaColor2 = barraStamina2.color;
		barraStaminaColor2.a = alphaBarra2;
		barraStamina2.color = barraStaminaColor2;
		
		
		float alphaBarra1 = .5f;
		Color barraStaminaColor1 = barraStamina1.color;
		barraStaminaColor1.a = alphaBarra1;
		barraStamina1.color = barraStaminaColor1;
		

	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Refill and repaint both run only on frames where the timer fires. For example, with 10
		// shots, one shot drops the count to 9 and clears ativoBarra10. When the timer fires,
		// aumentarStamina brings the count back to 10 and sets that flag again before the repaint,
		// so the segment is never shown dimmed.
		tempo-=Time.deltaTime;
		if(tempo>0) return;
			else{
			tempo = 0.5f;
			aumentarStamina();
		}
		
		// Color is a struct, so each block copies the image's color, changes only alpha, and
		// assigns the copy back. Setting alpha on the property's returned value directly would not
		// compile. This pass dims every segment whose flag is false.
		if (ativoBarra10 == false) {
			float alphaBarra10 = 0.5f;
			Color barraStaminaColorA10 = barraStamina10.color;
			barraStaminaColorA10.a = alphaBarra10;
			barraStamina10.color = barraStaminaColorA10;
		}
		
		if (ativoBarra9 == false) {
			float alphaBarra9 = 0.5f;
			Color barraStaminaColorA9 = barraStamina9.color;
			barraStaminaColorA9.a = alphaBarra9;
			barraStamina9.color = barraStaminaColorA9;
		}
		
		if (ativoBarra8 == false) {
			float alphaBarra8 = 0.5f;
			Color barraStaminaColorA8 = barraStamina8.color;
			barraStaminaColorA8.a = alphaBarra8;
			barraStamina8.color = barraStaminaColorA8;
		}
		
		if (ativoBarra7 == false) {
			float alphaBarra7 = 0.5f;
			Color barraStaminaColorA7 = barraStamina7.color;
			barraStaminaColorA7.a = alphaBarra7;
			barraStamina7.color = barraStaminaColorA7;
		}
		
		if (ativoBarra6 == false) {
			float alphaBarra6 = 0.5f;
			Color barraStaminaColorA6 = barraStamina6.color;
			barraStaminaColorA6.a = alphaBarra6;
			barraStamina6.color = barraStaminaColorA6;
		}
		
		
		if (ativoBarra5 == false) {
			float alphaBarra5 = 0.5f;
			Color barraStaminaColorA5 = barraStamina5.color;
			barraStaminaColorA5.a = alphaBarra5;
			barraStamina5.color = barraStaminaColorA5;
		}
		
		if (ativoBarra4 == false) {
			float alphaBarra4 = 0.5f;
			Color barraStaminaColorA4 = barraStamina4.color;
			barraStaminaColorA4.a = alphaBarra4;
			barraStamina4.color = barraStaminaColorA4;
		}
		
		if (ativoBarra3 == false) {
			float alphaBarra3 = 0.5f;
			Color barraStaminaColorA3 = barraStamina3.color;
			barraStaminaColorA3.a = alphaBarra3;
			barraStamina3.color = barraStaminaColorA3;
		}
		
		if (ativoBarra2 == false) {
			float alphaBarra2 = 0.5f;
			Color barraStaminaColorA2 = barraStamina2.color;
			barraStaminaColorA2.a = alphaBarra2;
			barraStamina2.color = barraStaminaColorA2;
		}
		
		if (ativoBarra1 == false) {
			float alphaBarra1 = 0.5f;
			Color barraStaminaColorA1 = barraStamina1.color;
			barraStaminaColorA1.a = alphaBarra1;
			barraStamina1.color = barraStaminaColorA1;
		}
				
		// This pass restores full alpha for each segment whose flag is true. Each flag is either
		// true or false, so exactly one of the two passes sets each segment.
		if (ativoBarra10 == true) {
			float alphaBarra10b = 1;
			Color barraStaminaColorb10 = barraStamina10.color;
			barraStaminaColorb10.a = alphaBarra10b;
			barraStamina10.color = barraStaminaColorb10;
		}
		
		if (ativoBarra9 == true) {
			float alphaBarra9b = 1;
			Color barraStaminaColorb9 = barraStamina9.color;
			barraStaminaColorb9.a = alphaBarra9b;
			barraStamina9.color = barraStaminaColorb9;
		}
		
		if (ativoBarra8 == true) {
			float alphaBarra8b = 1;
			Color barraStaminaColorb8 = barraStamina8.color;
			barraStaminaColorb8.a = alphaBarra8b;
			barraStamina8.color = barraStaminaColorb8;
		}
		
		if (ativoBarra7 == true) {
			float alphaBarra7b = 1;
			Color barraStaminaColorb7 = barraStamina7.color;
			barraStaminaColorb7.a = alphaBarra7b;
			barraStamina7.color = barraStaminaColorb7;
		}
		
		if (ativoBarra6 == true) {
			float alphaBarra6b = 1;
			Color barraStaminaColorb6 = barraStamina6.color;
			barraStaminaColorb6.a = alphaBarra6b;
			barraStamina6.color = barraStaminaColorb6;
		}
		
		
		if (ativoBarra5 == true) {
			float alphaBarra5b = 1;
			Color barraStaminaColorb5 = barraStamina5.color;
			barraStaminaColorb5.a = alphaBarra5b;
			barraStamina5.color = barraStaminaColorb5;
		}
		
		if (ativoBarra4 == true) {
			float alphaBarra4b = 1;
			Color barraStaminaColorb4 = barraStamina4.color;
			barraStaminaColorb4.a = alphaBarra4b;
			barraStamina4.color = barraStaminaColorb4;
		}
		
		if (ativoBarra3 == true) {
			float alphaBarra3b = 1;
			Color barraStaminaColorb3 = barraStamina3.color;
			barraStaminaColorb3.a = alphaBarra3b;
			barraStamina3.color = barraStaminaColorb3;
		}
		
		if (ativoBarra2 == true) {
			float alphaBarra2b = 1;
			Color barraStaminaColorb2 = barraStamina2.color;
			barraStaminaColorb2.a = alphaBarra2b;
			barraStamina2.color = barraStaminaColorb2;
		}
		
		if (ativoBarra1 == true) {
			float alphaBarra1b = 1;
			Color barraStaminaColorb1 = barraStamina1.color;
			barraStaminaColorb1.a = alphaBarra1b;
			barraStamina1.color = barraStaminaColorb1;
		}
		
	}
	
	/// <summary>
	/// Spends one shot. At zero it does nothing, so the counter never goes negative. After the
	/// decrement, the new count names the one segment to dim; for example, 4 becomes 3 and clears
	/// ativoBarra4.
	/// </summary>
	public static void abaixarStamina(){
		
		if(quantidadeTiros >= 1){
			quantidadeTiros-=1;
			if(quantidadeTiros == 9){ativoBarra10 = false;}
			if(quantidadeTiros == 8){ativoBarra9 = false;}
			if(quantidadeTiros == 7){ativoBarra8 = false;}
			if(quantidadeTiros == 6){ativoBarra7 = false;}
			if(quantidadeTiros == 5){ativoBarra6 = false;}
			if(quantidadeTiros == 4){ativoBarra5 = false;} 
			if(quantidadeTiros == 3){ativoBarra4 = false;}
			if(quantidadeTiros == 2){ativoBarra3 = false;}
			if(quantidadeTiros == 1){ativoBarra2 = false;} 
			if(quantidadeTiros == 0){ativoBarra1 = false;}
		}
	}
	
	/// <summary>
	/// Adds one shot, clamps at 10, then lights the segment matching the new count; for example, 3
	/// becomes 4 and sets ativoBarra4. At the cap only ativoBarra10 is set again, so a full bar is
	/// unchanged.
	/// </summary>
	public virtual void aumentarStamina(){
		
		quantidadeTiros+=1;
		if(quantidadeTiros>=10){quantidadeTiros = 10;}

		if(quantidadeTiros == 10){ativoBarra10 = true;}
		if(quantidadeTiros == 9){ativoBarra9 = true;}
		if(quantidadeTiros == 8){ativoBarra8 = true;}
		if(quantidadeTiros == 7){ativoBarra7 = true;}
		if(quantidadeTiros == 6){ativoBarra6 = true;}
		if(quantidadeTiros == 5){ativoBarra5 = true;}
		if(quantidadeTiros == 4){ativoBarra4 = true;} 
		if(quantidadeTiros == 3){ativoBarra3 = true;}
		if(quantidadeTiros == 2){ativoBarra2 = true;}
		if(quantidadeTiros == 1){ativoBarra1 = true;}


	}
	
	/// <summary>
	/// Fills the bar at once by setting all ten flags and the counter to 10, leaving tempo alone so
	/// the timed refills keep their schedule. The images change at the next repaint.
	/// </summary>
	public static void staminaMaxima(){
		ativoBarra1 = true;
		ativoBarra2 = true;
		ativoBarra3 = true;
		ativoBarra4 = true;
		ativoBarra5 = true;
		ativoBarra6 = true;
		ativoBarra7 = true;
		ativoBarra8 = true;
		ativoBarra9 = true;
		ativoBarra10 = true;
		quantidadeTiros = 10;
	}
}
