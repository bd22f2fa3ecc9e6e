/*
 * Fills the labels of a fish-book screen with names and stat text in one of four languages, once,
 * when the component starts. Start reads Application.systemLanguage and takes the Korean, French
 * or Spanish branch. Any other language gets the English block. Each branch writes fixed slots of
 * titleText and leftStatsInfo from literal strings and numbers. It also fills rightStatsInfo from
 * the moveSpeed, fuelValue and scoreValue of the components held in fishInfo and attackFishInfo.
 * All three label arrays share one index scheme, and attack entries are placed from index 80
 * upward.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only Inspector-assigned references and keeps no state of its own; all of its work happens
/// in the single Start call.
/// </summary>
public class BookTranslate : MonoBehaviour {

	/// <summary>
	/// Source for the right-panel stats: element i feeds rightStatsInfo[i]. Null elements are
	/// skipped, so the array may contain gaps, but rightStatsInfo must reach every index that holds
	/// a non-null element.
	/// </summary>
	public ItemController[] fishInfo;
	/// <summary>
	/// Element i feeds rightStatsInfo[80 + i], so elements 0 to 4 land on slots 80 to 84, the
	/// attack band of titleText; a sixth element would write slot 85, which no title line here
	/// fills.
	/// </summary>
	public AttackFishController[] attackFishInfo;

	/// <summary>
	/// Must be at least 85 long, with an assigned Text at 0–6, 20–34, 50–58, 70–76 and 80–84. A
	/// shorter array throws IndexOutOfRangeException and ends Start partway, so every label after
	/// the failing line keeps its old text. Slots outside those bands are never written by this
	/// script.
	/// </summary>
	public Text[] titleText;
	/// <summary>
	/// Written only through the two stat loops, at i for fishInfo and at 80 + i for attackFishInfo;
	/// a slot whose source element is null keeps whatever text it already had.
	/// </summary>
	public Text[] rightStatsInfo;
	/// <summary>
	/// Written at the same index bands as titleText, but with literal effect descriptions and
	/// numbers, not values read from any component.
	/// </summary>
	public Text[] leftStatsInfo;

	/// <summary>
	/// Unity calls Start once before the first frame update of this enabled component, so the
	/// labels follow the system language at load time. The four branches are independent copies of
	/// the same layout. Adding or renumbering an entry means changing its title line, its left line
	/// and, if it has stats, the matching array element in each branch.
	/// </summary>
	void Start() {
		// Exact enum match: only SystemLanguage.Korean takes this branch, and every language
		// without its own branch falls through to the English block at the end.
		if(Application.systemLanguage == SystemLanguage.Korean){
			// Titles come in index bands 0–6, 20–34, 50–58, 70–76 and 80–84, and the numbers
			// between the bands are left untouched. An entry placed in a gap needs a Text in that
			// slot and a line in every branch.
			titleText[0].text = "피라미";
			titleText[1].text = "빙어";
			titleText[2].text = "갈겨니";
			titleText[3].text = "흰동가리";
			titleText[4].text = "수마트라";
			titleText[5].text = "샤페";
			titleText[6].text = "노랑넙치";
			
			// Second band, 20 to 34, written in ascending index order like the others; the order
			// has no effect because each line targets its own slot.
			titleText[20].text = "잉어";
			titleText[21].text = "향어";
			titleText[22].text = "나비고기";
			titleText[23].text = "금붕어";
			titleText[24].text = "복어";
			titleText[25].text = "가자미";
			titleText[26].text = "롱노즈 버터플라이";
			titleText[27].text = "엔젤피쉬";
			titleText[28].text = "쓰레드핀 버터플라이";
			titleText[29].text = "블루탱";
			titleText[30].text = "고도비";
			titleText[31].text = "광대쥐치";
			titleText[32].text = "옐로우탱";
			titleText[33].text = "디스커스";
			titleText[34].text = "카퍼밴드";
			
			// Third band, 50 to 58.
			titleText[50].text = "구피";
			titleText[51].text = "테트라";
			titleText[52].text = "타이탄 블루탱";
			titleText[53].text = "플라캇";
			titleText[54].text = "대형쥐치";
			titleText[55].text = "골든 엔젤";
			titleText[56].text = "몰리";
			titleText[57].text = "루바르";
			titleText[58].text = "아로와나";
			
			// Fourth band, 70 to 76.
			titleText[70].text = "고등어";
			titleText[71].text = "청어";
			titleText[72].text = "부시리";
			titleText[73].text = "대방어";
			titleText[74].text = "돗돔";
			titleText[75].text = "참다랑어";
			titleText[76].text = "실러캔스";
			
			// Attack band 80 to 84, the same slots the attackFishInfo loop fills on the right
			// panel.
			titleText[80].text = "피라냐";
			titleText[81].text = "파쿠";
			titleText[82].text = "타이거 피쉬";
			titleText[83].text = "골리앗타이거 피쉬";
			titleText[84].text = "베히모스";
			
			// Builds three lines per fish from its component. Once the left side of + is a string,
			// each numeric field is turned into text with ToString, so moveSpeed 2, fuelValue 5
			// and scoreValue 10 give a speed line ending in 2m/s, then a line with 5, then one
			// with 10. The null check lets fishInfo carry empty elements that match the gaps
			// between bands.
			for(int i=0; i<fishInfo.Length; i++){
				if(fishInfo[i] != null){
					rightStatsInfo[i].text = "이동속도 : " + fishInfo[i].moveSpeed + "m/s" + "\n치유량 : " + fishInfo[i].fuelValue + "\n획득점수 : " + fishInfo[i].scoreValue;
				}
			}
			// Runs after the fishInfo loop with an offset of 80, so attackFishInfo[0] fills slot
			// 80 and attackFishInfo[4] fills 84. If fishInfo ever reached index 80, this loop
			// would overwrite those slots because it runs second.
			for(int i=0; i<attackFishInfo.Length; i++){
				if(attackFishInfo[i] != null){
					rightStatsInfo[80 + i].text = "이동속도 : " + attackFishInfo[i].moveSpeed + "m/s" + "\n치유량 : " + attackFishInfo[i].fuelValue + "\n획득점수 : " + attackFishInfo[i].scoreValue;
				}
			}

			// Left-panel numbers are literals, so they do not follow values changed on the
			// components. The same number sits at the same index in all four branches and must be
			// edited in each one. Concatenation runs left to right, so the description, the line
			// break and the label come first and 60 is appended last.
			leftStatsInfo[0].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 60;
			// A double literal such as 1.4 becomes text through double.ToString, which follows the
			// thread's current culture. Under some cultures it can print a comma as the decimal
			// separator. Only this branch appends a unit word after the multiplier.
			leftStatsInfo[1].text = "출전효과 : 작살을 더 크게 만들어줍니다." + "\n상승량 : " + 1.4 + "배";
			leftStatsInfo[2].text = "출전효과 : 사용시 바다에 존재하는 모든 방해요소를 제거시킵니다." + "\n재사용시간 : " + 45;
			leftStatsInfo[3].text = "출전효과 : 사용시 미끼를 사용하여 순간 물고기를 다량으로 등장시킵니다." + "\n재사용시간 : " + 80;
			leftStatsInfo[4].text = "출전효과 : 지속적으로 하트를 제공해줍니다." + "\n하트당 회복량 : " + 2;
			// The left operand is already a string, so 35 and then the percent sign are appended
			// as text, giving a line ending in 35%; no arithmetic takes place.
			leftStatsInfo[5].text = "출전효과 : 항해 후 물고기 판매총액을 증가시켜 줍니다." + "\n증가량 : " + 35 + "%";
			leftStatsInfo[6].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 30;
			
			// Entries reuse a small set of effect sentences with different trailing numbers; only
			// the number after the line break tells two entries with the same effect apart.
			leftStatsInfo[20].text = "출전효과 : 지속적으로 하트를 제공해줍니다." + "\n하트당 회복량 : " + 1;
			leftStatsInfo[21].text = "출전효과 : 항해 후 물고기 판매총액을 증가시켜 줍니다." + "\n증가량 : " + 20 + "%";
			leftStatsInfo[22].text = "출전효과 : 사용시 미끼를 사용하여 순간 물고기를 다량으로 등장시킵니다." + "\n재사용시간 : " + 70;
			leftStatsInfo[23].text = "출전효과 : 작살을 더 크게 만들어줍니다." + "\n상승량 : " + 1.5 + "배";
			leftStatsInfo[24].text = "출전효과 : 사용시 고래를 소환하여 화면에 있는 모든 물고기를 잡습니다." + "\n재사용시간 : " + 300;
			leftStatsInfo[25].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 40;
			leftStatsInfo[26].text = "출전효과 : 지속적으로 하트를 제공해줍니다." + "\n하트당 회복량 : " + 3;
			leftStatsInfo[27].text = "출전효과 : 항해 후 물고기 판매총액을 증가시켜 줍니다." + "\n증가량 : " + 40 + "%";
			leftStatsInfo[28].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 35;
			leftStatsInfo[29].text = "출전효과 : 작살을 더 크게 만들어줍니다." + "\n상승량 : " + 1.8 + "배";	
			leftStatsInfo[30].text = "출전효과 : 사용시 바다에 존재하는 모든 방해요소를 제거시킵니다." + "\n재사용시간 : " + 30;
			leftStatsInfo[31].text = "출전효과 : 사용시 미끼를 사용하여 순간 물고기를 다량으로 등장시킵니다." + "\n재사용시간 : " + 50;
			leftStatsInfo[32].text = "출전효과 : 사용시 고래를 소환하여 화면에 있는 모든 물고기를 잡습니다." + "\n재사용시간 : " + 200;
			leftStatsInfo[33].text = "출전효과 : 지속적으로 하트를 제공해줍니다." + "\n하트당 회복량 : " + 4;
			leftStatsInfo[34].text = "출전효과 : 사용시 바다에 존재하는 모든 방해요소를 제거시킵니다." + "\n재사용시간 : " + 18;
			
			// Third band of effects; slot 55 carries the largest sales percentage in the file, 80.
			leftStatsInfo[50].text = "출전효과 : 항해 후 물고기 판매총액을 증가시켜 줍니다." + "\n증가량 : " + 30 + "%";
			leftStatsInfo[51].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 30;
			leftStatsInfo[52].text = "출전효과 : 사용시 고래를 소환하여 화면에 있는 모든 물고기를 잡습니다." + "\n재사용시간 : " + 240;
			leftStatsInfo[53].text = "출전효과 : 사용시 바다에 존재하는 모든 방해요소를 제거시킵니다." + "\n재사용시간 : " + 20;
			leftStatsInfo[54].text = "출전효과 : 지속적으로 하트를 제공해줍니다." + "\n하트당 회복량 : " + 5;
			leftStatsInfo[55].text = "출전효과 : 항해 후 물고기 판매총액을 증가시켜 줍니다." + "\n증가량 : " + 80 + "%";
			leftStatsInfo[56].text = "출전효과 : 사용시 바다에 존재하는 모든 방해요소를 제거시킵니다." + "\n재사용시간 : " + 14;
			leftStatsInfo[57].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 20;
			leftStatsInfo[58].text = "출전효과 : 사용시 고래를 소환하여 화면에 있는 모든 물고기를 잡습니다." + "\n재사용시간 : " + 85;
			
			// Fourth band; the two harpoon multipliers here are 1.6 and 2.3, the latter the
			// largest in the file.
			leftStatsInfo[70].text = "출전효과 : 작살을 더 크게 만들어줍니다." + "\n상승량 : " + 1.6 + "배";	
			leftStatsInfo[71].text = "출전효과 : 사용시 바다에 존재하는 모든 방해요소를 제거시킵니다." + "\n재사용시간 : " + 25;
			leftStatsInfo[72].text = "출전효과 : 사용시 미끼를 사용하여 순간 물고기를 다량으로 등장시킵니다." + "\n재사용시간 : " + 55;
			leftStatsInfo[73].text = "출전효과 : 사용시 일정시간동안 생명이 닳지 않습니다." + "\n재사용시간 : " + 26;
			leftStatsInfo[74].text = "출전효과 : 작살을 더 크게 만들어줍니다." + "\n상승량 : " + 2.3 + "배";	
			leftStatsInfo[75].text = "출전효과 : 지속적으로 하트를 제공해줍니다." + "\n하트당 회복량 : " + 8;
			leftStatsInfo[76].text = "출전효과 : 사용시 미끼를 사용하여 순간 물고기를 다량으로 등장시킵니다." + "\n재사용시간 : " + 30;
			
			// Slots 80 to 84 line up with the attackFishInfo offset used above. Their waiting-time
			// values fall by 2 per slot, from 20 at 80 to 12 at 84.
			leftStatsInfo[80].text = "출전효과 : 자동으로 물고기를 잡아옵니다." + "\n대기시간 : " + 20;
			leftStatsInfo[81].text = "출전효과 : 자동으로 물고기를 잡아옵니다." + "\n대기시간 : " + 18;
			leftStatsInfo[82].text = "출전효과 : 자동으로 물고기를 잡아옵니다." + "\n대기시간 : " + 16;
			leftStatsInfo[83].text = "출전효과 : 자동으로 물고기를 잡아옵니다." + "\n대기시간 : " + 14;
			leftStatsInfo[84].text = "출전효과 : 자동으로 물고기를 잡아옵니다." + "\n대기시간 : " + 12;
		}else if(Application.systemLanguage == SystemLanguage.French){
			// Same title bands as every other branch; a title left out here keeps the text already
			// in its Text component.
			titleText[0].text = "Minnow";
			titleText[1].text = "Éperlan";
			titleText[2].text = "Chub noir";
			titleText[3].text = "Poisson clown";
			titleText[4].text = "Sumatra";
			titleText[5].text = "Serpae";
			titleText[6].text = "Poisson plat doré";
			
			titleText[20].text = "Carpe";
			titleText[21].text = "Carpe de cuir";
			titleText[22].text = "Poisson papillon";
			titleText[23].text = "Poisson rouge";
			titleText[24].text = "Blowfish";
			titleText[25].text = "Flatfish";
			titleText[26].text = "Poisson-papillon à longue bouche";
			titleText[27].text = "Poison Ange";
			titleText[28].text = "Threadfin Butterflyfish";
			titleText[29].text = "Blue Tang";
			titleText[30].text = "Buenos Aires Tetra";
			titleText[31].text = "Baliste clown";
			titleText[32].text = "Tang jaune";
			titleText[33].text = "Disque";
			titleText[34].text = "Copperband";
			
			titleText[50].text = "Guppy";
			titleText[51].text = "Tetra";
			titleText[52].text = "Titan Bleu Tang";
			titleText[53].text = "Plakat";
			titleText[54].text = "Titan Triggerfish";
			titleText[55].text = "Angelfish d'or";
			titleText[56].text = "Molly";
			titleText[57].text = "Luvar";
			titleText[58].text = "Arowana";
			
			titleText[70].text = "Maquereau";
			titleText[71].text = "Hareng";
			titleText[72].text = "Amberjack à bandes dorées";
			titleText[73].text = "Big Amberjack";
			titleText[74].text = "Poisson-chat rayé";
			titleText[75].text = "Thon rouge";
			titleText[76].text = "Coelacanthe";
			
			titleText[80].text = "Piranha";
			titleText[81].text = "Pacu";
			titleText[82].text = "Poisson-tigre";
			titleText[83].text = "Poisson-tigre Goliath";
			titleText[84].text = "Behemoth";
			
			// Same three-line layout as the Korean loop with French labels; fuelValue is shown
			// under the healing label, as in every branch.
			for(int i=0; i<fishInfo.Length; i++){
				if(fishInfo[i] != null){
					rightStatsInfo[i].text = "Vitesse : " + fishInfo[i].moveSpeed + "m/s" + "\nQuantité de guérison : " + fishInfo[i].fuelValue + "\nScore : " + fishInfo[i].scoreValue;
				}
			}
			// Same 80 + i offset as every branch, so attack stats always land in the 80–84 band.
			for(int i=0; i<attackFishInfo.Length; i++){
				if(attackFishInfo[i] != null){
					rightStatsInfo[80 + i].text = "Vitesse : " + attackFishInfo[i].moveSpeed + "m/s" + "\nQuantité de guérison : " + attackFishInfo[i].fuelValue + "\nScore : " + attackFishInfo[i].scoreValue;
				}
			}
			
			// French and English multiplier lines end with the bare number, such as 1.4, with no
			// unit suffix after it.
			leftStatsInfo[0].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 60;
			leftStatsInfo[1].text = "Effet d'entrée : Rend le harpon plus gros." + "\nmultiplié par " + 1.4;
			leftStatsInfo[2].text = "Effet d'entrée : Enlève tous les obstacles dans la mer en cours d'utilisation." + "\nTemps de réutilisation : " + 45;		
			leftStatsInfo[3].text = "Effet d'entrée : dung bait và engendre beaucoup de poisson." + "\nTemps de réutilisation : " + 80;
			leftStatsInfo[4].text = "Effet d'entrée : Continue à donner la vie." + "\nRécupération par coeur : " + 2;
			// The label in the sales entries starts with a space after the line break, so their
			// second line begins with a blank.
			leftStatsInfo[5].text = "Effet d'entrée : Augmenter le volume des ventes de poisson." + "\n Augmentation : " + 35 + "%";
			leftStatsInfo[6].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 30;
			
			// Second band, same numbers as the Korean 20–34 lines.
			leftStatsInfo[20].text = "Effet d'entrée : Continue à donner la vie." + "\nRécupération par coeur : " + 1;
			leftStatsInfo[21].text = "Effet d'entrée : Augmenter le volume des ventes de poisson." + "\n Augmentation : " + 20 + "%";
			leftStatsInfo[22].text = "Effet d'entrée : dung bait và engendre beaucoup de poisson." + "\nTemps de réutilisation : " + 70;
			leftStatsInfo[23].text = "Effet d'entrée : Rend le harpon plus gros." + "\nmultiplié par " + 1.5;
			leftStatsInfo[24].text = "Effet d'entrée : Invoque des baleines pour attraper tous les poissons à l'écran en cours d'utilisation." + "\nTemps de réutilisation : " + 300;
			leftStatsInfo[25].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 40;
			leftStatsInfo[26].text = "Effet d'entrée : Continue à donner la vie." + "\nRécupération par coeur : " + 3;
			leftStatsInfo[27].text = "Effet d'entrée : Augmenter le volume des ventes de poisson." + "\n Augmentation : " + 40 + "%";
			leftStatsInfo[28].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 35;
			leftStatsInfo[29].text = "Effet d'entrée : Rend le harpon plus gros." + "\nmultiplié par " + 1.8;	
			leftStatsInfo[30].text = "Effet d'entrée : Enlève tous les obstacles dans la mer en cours d'utilisation." + "\nTemps de réutilisation : " + 30;		
			leftStatsInfo[31].text = "Effet d'entrée : dung bait và engendre beaucoup de poisson." + "\nTemps de réutilisation : " + 50;
			leftStatsInfo[32].text = "Effet d'entrée : Invoque des baleines pour attraper tous les poissons à l'écran en cours d'utilisation." + "\nTemps de réutilisation : " + 200;
			leftStatsInfo[33].text = "Effet d'entrée : Continue à donner la vie." + "\nRécupération par coeur : " + 4;
			leftStatsInfo[34].text = "Effet d'entrée : Enlève tous les obstacles dans la mer en cours d'utilisation." + "\nTemps de réutilisation : " + 18;
			
			// Third band; values at 50–58 match the other branches one for one.
			leftStatsInfo[50].text = "Effet d'entrée : Augmenter le volume des ventes de poisson." + "\n Augmentation : " + 30 + "%";
			leftStatsInfo[51].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 30;
			leftStatsInfo[52].text = "Effet d'entrée : Invoque des baleines pour attraper tous les poissons à l'écran en cours d'utilisation." + "\nTemps de réutilisation : " + 240;
			leftStatsInfo[53].text = "Effet d'entrée : Enlève tous les obstacles dans la mer en cours d'utilisation." + "\nTemps de réutilisation : " + 20;
			leftStatsInfo[54].text = "Effet d'entrée : Continue à donner la vie." + "\nRécupération par coeur : " + 5;
			leftStatsInfo[55].text = "Effet d'entrée : Augmenter le volume des ventes de poisson." + "\n Augmentation : " + 80 + "%";
			leftStatsInfo[56].text = "Effet d'entrée : Enlève tous les obstacles dans la mer en cours d'utilisation." + "\nTemps de réutilisation : " + 14;
			leftStatsInfo[57].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 20;
			leftStatsInfo[58].text = "Effet d'entrée : Invoque des baleines pour attraper tous les poissons à l'écran en cours d'utilisation." + "\nTemps de réutilisation : " + 85;
			
			// Fourth band, 70 to 76.
			leftStatsInfo[70].text = "Effet d'entrée : Rend le harpon plus gros." + "\nmultiplié par " + 1.6;	
			leftStatsInfo[71].text = "Effet d'entrée : Enlève tous les obstacles dans la mer en cours d'utilisation." + "\nTemps de réutilisation : " + 25;		
			leftStatsInfo[72].text = "Effet d'entrée : dung bait và engendre beaucoup de poisson." + "\nTemps de réutilisation : " + 55;
			leftStatsInfo[73].text = "Effet d'entrée : Vous ne perdez pas votre vie pour une certaine période de temps." + "\nTemps de réutilisation : " + 26;
			leftStatsInfo[74].text = "Effet d'entrée : Rend le harpon plus gros." + "\nmultiplié par " + 2.3;	
			leftStatsInfo[75].text = "Effet d'entrée : Continue à donner la vie." + "\nRécupération par coeur : " + 8;
			leftStatsInfo[76].text = "Effet d'entrée : dung bait và engendre beaucoup de poisson." + "\nTemps de réutilisation : " + 30;
			
			// Attack band; the waiting times 20 down to 12 match the other branches.
			leftStatsInfo[80].text = "Effet d'entrée : Il attrape le poisson automatiquement." + "\ntemps d'attente : " + 20;
			leftStatsInfo[81].text = "Effet d'entrée : Il attrape le poisson automatiquement." + "\ntemps d'attente : " + 18;
			leftStatsInfo[82].text = "Effet d'entrée : Il attrape le poisson automatiquement." + "\ntemps d'attente : " + 16;
			leftStatsInfo[83].text = "Effet d'entrée : Il attrape le poisson automatiquement." + "\ntemps d'attente : " + 14;
			leftStatsInfo[84].text = "Effet d'entrée : Il attrape le poisson automatiquement." + "\ntemps d'attente : " + 12;
		}else if(Application.systemLanguage == SystemLanguage.Spanish){
			// Titles use the same bands; slot 57 is filled here as in the other branches.
			titleText[0].text = "Pececillo";
			titleText[1].text = "Eperlano";
			titleText[2].text = "Barbo negro";
			titleText[3].text = "Pez payaso";
			titleText[4].text = "Sumatrano";
			titleText[5].text = "Serpae";
			titleText[6].text = "Pez plano dorado";
			
			titleText[20].text = "Carpa";
			titleText[21].text = "Carpa coreácea";
			titleText[22].text = "Pez mariposa";
			titleText[23].text = "Pez dorado";
			titleText[24].text = "Pez globo";
			titleText[25].text = "Pez plano";
			titleText[26].text = "Pez mariposa hocicona";
			titleText[27].text = "Pez ángel";
			titleText[28].text = "Pez mariposa auriga";
			titleText[29].text = "Pez cirujano azul";
			titleText[30].text = "Tetra de Buenos Aires";
			titleText[31].text = "Pez ballesta payaso";
			titleText[32].text = "Pez cirujano amarillo";
			titleText[33].text = "Pez disco";
			titleText[34].text = "Pez mariposa de nariz alargada";
			
			titleText[50].text = "Guppy";
			titleText[51].text = "Tetra";
			titleText[52].text = "Pez cirujano azul titán";
			titleText[53].text = "Plakat";
			titleText[54].text = "Pez ballesta titán";
			titleText[55].text = "Pez ángel dorado";
			titleText[56].text = "Molly";
			titleText[57].text = "Emperador";
			titleText[58].text = "Arowana";
			
			titleText[70].text = "Caballa";
			titleText[71].text = "Arenque";
			titleText[72].text = "Pez limón dorado";
			titleText[73].text = "Pez limón grande";
			titleText[74].text = "Mero rayado";
			titleText[75].text = "Atún azul";
			titleText[76].text = "Celacanto";
			
			titleText[80].text = "Piraña";
			titleText[81].text = "Pacú";
			titleText[82].text = "Pez tigre";
			titleText[83].text = "Súper pez tigre";
			titleText[84].text = "Behemoth";
			
			// Same stat loop with Spanish labels; fuelValue appears under the life label.
			for(int i=0; i<fishInfo.Length; i++){
				if(fishInfo[i] != null){
					rightStatsInfo[i].text = "Velocidad : " + fishInfo[i].moveSpeed + "m/s" + "\nVida : " + fishInfo[i].fuelValue + "\nPuntuación : " + fishInfo[i].scoreValue;
				}
			}
			// Same offset of 80 for the attack components.
			for(int i=0; i<attackFishInfo.Length; i++){
				if(attackFishInfo[i] != null){
					rightStatsInfo[80 + i].text = "Velocidad : " + attackFishInfo[i].moveSpeed + "m/s" + "\nVida : " + attackFishInfo[i].fuelValue + "\nPuntuación : " + attackFishInfo[i].scoreValue;
				}
			}

			// Spanish labels place the colon straight after the label word, unlike the spaced
			// colon used in the other branches.
			leftStatsInfo[0].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable Tiempo: " + 60;
			leftStatsInfo[1].text = "Efecto inicial : Agranda el arpón." + "\nMultiplica por " + 1.4;
			leftStatsInfo[2].text = "Efecto inicial : Cuando lo usas aparta todos los obstáculos en el mar." + "\nReutilizable Tiempo: " + 45;		
			leftStatsInfo[3].text = "Efecto inicial : Al usar cebo hace aparecer muchos peces." + "\nReutilizable Tiempo: " + 80;
			// In this branch the heart-recovery and sales entries keep the number on the same line
			// as the description, with no line break before it, so they render as one line.
			leftStatsInfo[4].text = "Efecto inicial : Sigue recuperando vida. Recuperación por corazón: " + 2;
			leftStatsInfo[5].text = "Efecto inicial : Aumenta la cantidad total de ventas de peces tras navegar. Aumento: " + 35 + "%";
			leftStatsInfo[6].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable Tiempo: " + 30;
			
			// Second band; the same-line layout for heart and sales entries continues here and in
			// the later bands.
			leftStatsInfo[20].text = "Efecto inicial : Sigue recuperando vida. Recuperación por corazón: " + 1;
			leftStatsInfo[21].text = "Efecto inicial : Aumenta la cantidad total de ventas de peces tras navegar. Aumento: " + 20 + "%";
			leftStatsInfo[22].text = "Efecto inicial : Al usar cebo hace aparecer muchos peces." + "\nReutilizable Tiempo: " + 70;
			leftStatsInfo[23].text = "Efecto inicial : Agranda el arpón." + "\nMultiplica por " + 1.5;
			leftStatsInfo[24].text = "Efecto inicial : Hace aparecer ballenas que atrapan a todos los peces en pantalla cuando se usa." + "\nReutilizable Tiempo: " + 300;
			leftStatsInfo[25].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable Tiempo: " + 40;
			leftStatsInfo[26].text = "Efecto inicial : Sigue recuperando vida. Recuperación por corazón: " + 3;
			leftStatsInfo[27].text = "Efecto inicial : Aumenta la cantidad total de ventas de peces tras navegar. Aumento: " + 40 + "%";
			leftStatsInfo[28].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable Tiempo: " + 35;
			leftStatsInfo[29].text = "Efecto inicial : Agranda el arpón." + "\nMultiplica por " + 1.8;	
			leftStatsInfo[30].text = "Efecto inicial : Cuando lo usas aparta todos los obstáculos en el mar." + "\nReutilizable Tiempo: " + 30;		
			leftStatsInfo[31].text = "Efecto inicial : Al usar cebo hace aparecer muchos peces." + "\nReutilizable Tiempo: " + 50;
			leftStatsInfo[32].text = "Efecto inicial : Hace aparecer ballenas que atrapan a todos los peces en pantalla cuando se usa." + "\nReutilizable Tiempo: " + 200;
			leftStatsInfo[33].text = "Efecto inicial : Sigue recuperando vida. Recuperación por corazón: " + 4;
			leftStatsInfo[34].text = "Efecto inicial : Cuando lo usas aparta todos los obstáculos en el mar." + "\nReutilizable Tiempo: " + 18;
			
			// Third band, 50 to 58.
			leftStatsInfo[50].text = "Efecto inicial : Aumenta la cantidad total de ventas de peces tras navegar. Aumento: " + 30 + "%";
			leftStatsInfo[51].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable Tiempo: " + 30;
			leftStatsInfo[52].text = "Efecto inicial : Hace aparecer ballenas que atrapan a todos los peces en pantalla cuando se usa." + "\nReutilizable Tiempo: " + 240;
			leftStatsInfo[53].text = "Efecto inicial : Cuando lo usas aparta todos los obstáculos en el mar." + "\nReutilizable Tiempo: " + 20;
			leftStatsInfo[54].text = "Efecto inicial : Sigue recuperando vida. Recuperación por corazón: " + 5;
			leftStatsInfo[55].text = "Efecto inicial : Aumenta la cantidad total de ventas de peces tras navegar. Aumento: " + 80 + "%";
			leftStatsInfo[56].text = "Efecto inicial : Cuando lo usas aparta todos los obstáculos en el mar." + "\nReutilizable Tiempo: " + 14;
			leftStatsInfo[57].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable Tiempo: " + 20;
			leftStatsInfo[58].text = "Efecto inicial : Hace aparecer ballenas que atrapan a todos los peces en pantalla cuando se usa." + "\nReutilizable Tiempo: " + 85;
			
			// Fourth band, 70 to 76.
			leftStatsInfo[70].text = "Efecto inicial : Agranda el arpón." + "\nMultiplica por " + 1.6;	
			leftStatsInfo[71].text = "Efecto inicial : Cuando lo usas aparta todos los obstáculos en el mar." + "\nReutilizable Tiempo: " + 25;		
			leftStatsInfo[72].text = "Efecto inicial : Al usar cebo hace aparecer muchos peces." + "\nReutilizable Tiempo: " + 55;
			// This entry splits its label across two line breaks, so its text has three lines
			// while its neighbours have two.
			leftStatsInfo[73].text = "Efecto inicial : Durante cierto periodo de tiempo no pierdes vida." + "\nReutilizable." + "\nTiempo: " + 26;
			leftStatsInfo[74].text = "Efecto inicial : Agranda el arpón."  + "\nMultiplica por " + 2.3;	
			leftStatsInfo[75].text = "Efecto inicial : Sigue recuperando vida. Recuperación por corazón: " + 8;
			leftStatsInfo[76].text = "Efecto inicial : Al usar cebo hace aparecer muchos peces." + "\nReutilizable Tiempo: " + 30;
			
			// Attack band; the waiting-time label follows a line break as in the other branches.
			leftStatsInfo[80].text = "Efecto inicial : Atrapa peces automáticamente." + "\nTiempo de espera: " + 20;
			leftStatsInfo[81].text = "Efecto inicial : Atrapa peces automáticamente." + "\nTiempo de espera: " + 18;
			leftStatsInfo[82].text = "Efecto inicial : Atrapa peces automáticamente." + "\nTiempo de espera: " + 16;
			leftStatsInfo[83].text = "Efecto inicial : Atrapa peces automáticamente." + "\nTiempo de espera: " + 14;
			leftStatsInfo[84].text = "Efecto inicial : Atrapa peces automáticamente." + "\nTiempo de espera: " + 12;
			
		}else {
			// Fallback for every SystemLanguage value not matched above, with English text. Most
			// languages end up here, so this branch must cover every slot the other branches
			// write.
			titleText[0].text = "Minnow";
			titleText[1].text = "Smelt";
			titleText[2].text = "Dark Chub";
			titleText[3].text = "Clownfish";
			titleText[4].text = "Sumatra";
			titleText[5].text = "Serpae";
			titleText[6].text = "Golden Flatfish";
			
			// Second title band, 20 to 34.
			titleText[20].text = "Carp";
			titleText[21].text = "Leather Carp";
			titleText[22].text = "Butterflyfish";
			titleText[23].text = "Goldfish";
			titleText[24].text = "Blowfish";
			titleText[25].text = "Flatfish";
			titleText[26].text = "Longnose Butterflyfish";
			titleText[27].text = "Angelfish";
			titleText[28].text = "Threadfin Butterflyfish";
			titleText[29].text = "Blue Tang";
			titleText[30].text = "Buenos Aires Tetra";
			titleText[31].text = "Clown Triggerfish";
			titleText[32].text = "Yellow Tang";
			titleText[33].text = "Discus";
			titleText[34].text = "Copperband";
			
			// Third title band, 50 to 58.
			titleText[50].text = "Guppy";
			titleText[51].text = "Tetra";
			titleText[52].text = "Titan Blue Tang";
			titleText[53].text = "Plakat";
			titleText[54].text = "Titan Triggerfish";
			titleText[55].text = "Golden Angelfish";
			titleText[56].text = "Molly";
			titleText[57].text = "Luvar";
			titleText[58].text = "Arowana";
			
			// Fourth title band, 70 to 76.
			titleText[70].text = "Mackerel";
			titleText[71].text = "Herring";
			titleText[72].text = "Goldstriped Amberjack";
			titleText[73].text = "Big Amberjack";
			titleText[74].text = "Striped Jewfish";
			titleText[75].text = "Bluefin Tuna";
			titleText[76].text = "Coelacanth";
			
			// Attack titles at 80 to 84, matching rightStatsInfo[80 + i] below.
			titleText[80].text = "Piranha";
			titleText[81].text = "Pacu";
			titleText[82].text = "Tigerfish";
			titleText[83].text = "Goliath Tigerfish";
			titleText[84].text = "Behemoth";
			
			// English stat loop: same index rule and null skip as the other branches, so a null
			// fishInfo element leaves its right label unchanged in every language.
			for(int i=0; i<fishInfo.Length; i++){
				if(fishInfo[i] != null){
					rightStatsInfo[i].text = "Speed : " + fishInfo[i].moveSpeed + "m/s" + "\nAmount of Healing : " + fishInfo[i].fuelValue + "\nScore : " + fishInfo[i].scoreValue;
				}
			}
			// Attack stats placed at 80 + i; this second loop wins over any fishInfo element at
			// index 80 or above.
			for(int i=0; i<attackFishInfo.Length; i++){
				if(attackFishInfo[i] != null){
					rightStatsInfo[80 + i].text = "Speed : " + attackFishInfo[i].moveSpeed + "m/s" + "\nAmount of Healing : " + attackFishInfo[i].fuelValue + "\nScore : " + attackFishInfo[i].scoreValue;
				}
			}

			// English effect lines; each number here must match the same index in the three
			// branches above.
			leftStatsInfo[0].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 60;
			leftStatsInfo[1].text = "Entry Effect : Makes the harpoon bigger." + "\nmultiplied by " + 1.4;
			leftStatsInfo[2].text = "Entry Effect : Removes all obstacles in the sea when in use." + "\nReuse Time : " + 45;		
			leftStatsInfo[3].text = "Entry Effect : using bait and spawns a lot of fish." + "\nReuse Time : " + 80;
			leftStatsInfo[4].text = "Entry Effect : Continues to provide life." + "\nRecovery per heart : " + 2;
			leftStatsInfo[5].text = "Entry Effect : Increase the total amount of fish sales after sailing." + "\nIncrease : " + 35 + "%";
			leftStatsInfo[6].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 30;
			
			// Second band of English effects, same values as the other branches.
			leftStatsInfo[20].text = "Entry Effect : Continues to provide life." + "\nRecovery per heart : " + 1;
			leftStatsInfo[21].text = "Entry Effect : Increase the total amount of fish sales after sailing." + "\nIncrease : " + 20 + "%";
			leftStatsInfo[22].text = "Entry Effect : using bait and spawns a lot of fish." + "\nReuse Time : " + 70;
			leftStatsInfo[23].text = "Entry Effect : Makes the harpoon bigger." + "\nmultiplied by " + 1.5;
			leftStatsInfo[24].text = "Entry Effect : Summons whales to catch all the fish on screen when in use." + "\nReuse Time : " + 300;
			leftStatsInfo[25].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 40;
			leftStatsInfo[26].text = "Entry Effect : Continues to provide life." + "\nRecovery per heart : " + 3;
			leftStatsInfo[27].text = "Entry Effect : Increase the total amount of fish sales after sailing." + "\nIncrease : " + 40 + "%";
			leftStatsInfo[28].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 35;
			leftStatsInfo[29].text = "Entry Effect : Makes the harpoon bigger." + "\nmultiplied by " + 1.8;	
			leftStatsInfo[30].text = "Entry Effect : Removes all obstacles in the sea when in use." + "\nReuse Time : " + 30;		
			leftStatsInfo[31].text = "Entry Effect : using bait and spawns a lot of fish." + "\nReuse Time : " + 50;
			leftStatsInfo[32].text = "Entry Effect : Summons whales to catch all the fish on screen when in use." + "\nReuse Time : " + 200;
			leftStatsInfo[33].text = "Entry Effect : Continues to provide life." + "\nRecovery per heart : " + 4;
			leftStatsInfo[34].text = "Entry Effect : Removes all obstacles in the sea when in use." + "\nReuse Time : " + 18;
			
			// Third band of English effects.
			leftStatsInfo[50].text = "Entry Effect : Increase the total amount of fish sales after sailing." + "\nIncrease : " + 30 + "%";
			leftStatsInfo[51].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 30;
			leftStatsInfo[52].text = "Entry Effect : Summons whales to catch all the fish on screen when in use." + "\nReuse Time : " + 240;
			leftStatsInfo[53].text = "Entry Effect : Removes all obstacles in the sea when in use." + "\nReuse Time : " + 20;
			leftStatsInfo[54].text = "Entry Effect : Continues to provide life." + "\nRecovery per heart : " + 5;
			leftStatsInfo[55].text = "Entry Effect : Increase the total amount of fish sales after sailing." + "\nIncrease : " + 80 + "%";
			leftStatsInfo[56].text = "Entry Effect : Removes all obstacles in the sea when in use." + "\nReuse Time : " + 14;
			leftStatsInfo[57].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 20;
			leftStatsInfo[58].text = "Entry Effect : Summons whales to catch all the fish on screen when in use." + "\nReuse Time : " + 85;
			
			// Fourth band of English effects.
			leftStatsInfo[70].text = "Entry Effect : Makes the harpoon bigger." + "\nmultiplied by " + 1.6;	
			leftStatsInfo[71].text = "Entry Effect : Removes all obstacles in the sea when in use." + "\nReuse Time : " + 25;		
			leftStatsInfo[72].text = "Entry Effect : using bait and spawns a lot of fish." + "\nReuse Time : " + 55;
			leftStatsInfo[73].text = "Entry Effect : You do not lose life for a certain period of time." + "\nReuse Time : " + 26;
			leftStatsInfo[74].text = "Entry Effect : Makes the harpoon bigger." + "\nmultiplied by " + 2.3;	
			leftStatsInfo[75].text = "Entry Effect : Continues to provide life." + "\nRecovery per heart : " + 8;
			leftStatsInfo[76].text = "Entry Effect : using bait and spawns a lot of fish." + "\nReuse Time : " + 30;
			
			// Attack band; these five lines and the five attack titles are the only writes above
			// index 76.
			leftStatsInfo[80].text = "Entry Effect : It catches fish automatically." + "\nwaiting time : " + 20;
			leftStatsInfo[81].text = "Entry Effect : It catches fish automatically." + "\nwaiting time : " + 18;
			leftStatsInfo[82].text = "Entry Effect : It catches fish automatically." + "\nwaiting time : " + 16;
			leftStatsInfo[83].text = "Entry Effect : It catches fish automatically." + "\nwaiting time : " + 14;
			leftStatsInfo[84].text = "Entry Effect : It catches fish automatically." + "\nwaiting time : " + 12;
		}
	}
}
