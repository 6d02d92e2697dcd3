/*
 * Refreshes the dress-up screen's interface on every physics step from shared game state. It sets
 * localized labels and the privacy text for the selected language, and shows either the
 * destination card or the progress bar. It also toggles edge shaders on six item scrollbars,
 * highlights the chosen language button, and sets up the task for the current season. The season
 * string and the target and worn counters it reads are statics that Start fills and other code
 * changes. For each season, FixedUpdate compares the worn count with the target to choose between
 * a partial bar with a hint cloud and a full bar with the Go button. It then applies the computed
 * width to the Progress rect.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour
{
	/// <summary>
	/// Runs on Unity's fixed timestep and rewrites every label, sprite and visibility flag on each
	/// call, so the screen follows changes to MyVars or the counters within one step. The order
	/// matters only for progressvalue: the season branches set it, and the resize near the end
	/// reads it. If season matches none of the seven keys, progressvalue keeps the value from the
	/// previous step and the bar width does not change.
	/// </summary>
	void FixedUpdate ()
	{
		// The gallery button is available only after a first start has been recorded in
		// MyVars.NotFirstStart. It is re-checked every step, so setting that flag elsewhere shows
		// the button on the next step.
		if(MyVars.NotFirstStart){
			GalleryBut.gameObject.SetActive(true);
		}else{
			GalleryBut.gameObject.SetActive(false);
		}
		
		// The language blocks are separate if statements, not an else-if chain. If more than one
		// language flag is true, each matching block runs in turn and the last one wins. For
		// example, with Rus and Eng both set, the English texts below overwrite the Russian ones.
		if(MyVars.Rus){
			BuyClothesText.text = "Помоги мне купить новую одежду!";
			YourAdvText.text = "Здесь может бьыть Ваша реклама!";
			OpenPolicyButtonText.text = "Политика конфиденциальности";
			ClosePolicyButtonText.text = "Закрьыть";
			// The whole policy is one string built by concatenation. Section headings are preceded
			// by a blank line ("\n\n") and sub-clauses by a single "\n", and PolicyText shows it
			// as is. Keep the three language versions in the same section order when editing.
			PolicyText.text = "ПОЛИТИКА КОНФИДЕНЦИАЛЬНОСТИ " +
				"\n\n1. О политике конфиденциальности " +
				"\n\n1.1. Политика конфиденциальности содержит сведения об информации, собираемой Разработчиками (Иван Петренко и Олег Марченко) игры \"Одень Фриду HD\" (далее просто \"Игра\") о пользователях, играющих в нее (далее \"Игроки\"). " +
				"\n1.2. Данная политика распространяется только на Игру и не относится к любым другим играм, которые представлены на Google Play или иных ресурсах и могут иметь собственные политики конфиденциальности или не иметь их вовсе. " +
				"\n\n2. Сбор информации об Игроках " +
				"\n\n2.1. Для того, чтобы играть в Игру Игрокам не требуется вводить никакой личной информации. Игра не требует доступа к аккаунтам социальных сетей или иным другим ресурсам, где используются конфиденциальные данные Игроков. " +
				"\n2.2. В Игре имеются ссылки на ее Сайты разработчиков (http://game-site.example/, http://www.studio-site.example и http://partner-site.example/). Данные сайты также не собирают никакой информации, кроме IP-адресов Игроков, которые видны только администрации сайтов, но никак не используются ею и не передаются третьим лицам. " +
				"\n2.3. Также Игрок может оставлять комментарии к Игре на ее официальной страничке скачивания с Google Play в соответствии с Политикой конфиденциальности Google. " +
				"\n\n3. Совместное использование информации " +
				"\n\n3.1. Данные об Игроках, полученные на странице Google Play или на Сайтах разработчиков, собираются исключительно в целях статистики, анализируются только посредством автоматизированных систем, не персонализируются и не могут быть переданы третьим лицам. " +
				"\n\n4. Отказ от ответственности " +
				"\n\n4.1. Игроки самостоятельно следят за сохранностью своей личной информации при переходах на Сайты разработчиков или комментировании Игры на Google Play. В частности, разработчики не несут ответственности за размещение пользователями личных данных в тексте комментариев. " +
				"\n4.2. Разработчики не могут контролировать содержимого других сайтов, даже если на Сайтах разработчиков есть ссылка на них или они ссылаются на один из Сайтов разработчиков. Следовательно, Разработчики не несут ответственности за сбор и публикацию личных данных пользователей, полученных из каких-либо комментариев, на сторонних сайтах. " +
				"\n\n5. Изменение политики конфиденциальности " +
				"\n\n5.1. Политика конфиденциальности может быть изменена без специального оповещения Игроков. В то же время, Игроки всегда могут самостоятельно узнать об изменениях, изучив данную Политику конфиденциальности. " +
				"\n5.2. По всем возникающим вопросам можно обращаться к Разработчикам по контактам, указанным на сайте studio-site.example или в подвале официальной странички Игры на Google Play.";
		}
		// Ukrainian labels and policy. The block has the same structure as the Russian one and
		// runs after it, so Ukr overrides Rus if both flags are set.
		if(MyVars.Ukr){
			BuyClothesText.text = "Допоможи мені придбати новий одяг!";
			YourAdvText.text = "Тут може бути Ваша реклама!";
			OpenPolicyButtonText.text = "Політика конфіденційності";
			ClosePolicyButtonText.text = "Закрити";
			PolicyText.text = "ПОЛІТИКА КОНФІДЕНЦІЙНОСТІ " +
				"\n\n1. Про політику конфіденційності " +
				"\n\n1.1. Політика конфіденційності містить відомості про інформацію, яка збирається Розробниками (Іван Петренко і Олег Марченко) гри \"Одягни Фріду HD\" (далі просто \"Гра\") про користувачів, які грають у неї (далі \"Гравці\"). " +
				"\n1.2. Дана політика поширюється тільки на Гру і не відноситься до будь-яких інших ігрор, представлених на Google Play або інших ресурсах, котрі можуть мати власні політики конфіденційності або не мати їх взагалі. " +
				"\n\n2. Збір інформації про Гравців " +
				"\n\n2.1. Для того, щоб грати в Гру Гравцям не потрібно вводити ніякої особистої інформації. Гра не вимагає доступу до акаунтів соціальних мереж або іншим ресурсів, де використовуються конфіденційні дані Гравців. " +
				"\n2.2. У Грі є посилання на її Сайти розробників (http://game-site.example/, http://www.studio-site.example і http://partner-site.example/). Дані сайти також не збирають ніякої інформації, крім IP-адрес Гравців, які можуть бути видимі тільки адміністрації сайтів, але ніяк не використовуються нею і не передаються третім особам. " +
				"\n2.3. Також Гравець може залишати коментарі до Гри на її офіційній сторінці скачування з Google Play відповідно до Політики конфіденційності Google. " +
				"\n\n3. Спільне використання інформації " +
				"\n\n3.1. Дані про Гравців, отримані на сторінці Google Play або на Сайтах розробників, збираються виключно в цілях статистики, аналізуються тільки за допомогою автоматизованих систем, не персоналізуються і не можуть бути передані третім особам. " +
				"\n\n4. Відмова від відповідальності " +
				"\n\n4.1. Гравці самостійно стежать за збереженням своєї особистої інформації при переходах на Сайти розробників або коментуванні Гри на Google Play. Зокрема, розробники не несуть відповідальності за розміщення користувачами особистих даних у тексті коментарів. " +
				"\n4.2. Розробники не можуть контролювати вміст інших сайтів, навіть якщо на Сайтах розробників є посилання на них або вони посилаються на один із Сайтів розробників. Отже, Розробники не несуть відповідальності за збір і публікацію особистих даних користувачів, отриманих з будь-яких коментарів, на сторонніх сайтах. " +
				"\n\n5. Зміна політики конфіденційності " +
				"\n\n5.1. Політика конфіденційності може бути змінена без спеціального сповіщення Гравців. В той же час, Гравці завжди можуть самостійно дізнатися про зміни, ознайомивщись з даною Політикою конфіденційності. " +
				"\n5.2. За всіма питаннями можна звертатися до Розробників за контактами, вказаними на сайті studio-site.example або в підвалі офіційної сторінки Гри на Google Play.";
		}
		// Spanish has no policy text of its own: when Esp is true, the English labels and policy
		// are shown. The footer texts at the end of the method do have a separate Spanish branch.
		if(MyVars.Eng || MyVars.Esp){
			BuyClothesText.text = "Help me to buy some new clothes!";
			YourAdvText.text = "It may be your ads here!";
			OpenPolicyButtonText.text = "Privacy Policy";
			ClosePolicyButtonText.text = "Close";
			PolicyText.text = "PRIVACY POLICY " +
				"\n\n1. About the privacy policy " +
				"\n\n1.1. This privacy policy contains information about the information collected by Developers (Ivan Petrenko and Oleg Marchenko) in the \"Dress Up Freeda HD\" game (hereafter simply \"The Game\") about users playing it (hereafter \"Players\"). " +
				"\n1.2. This policy only applies to The Game and does not apply to any of the other games that are on Google Play or other resources and may have their own privacy policy or not. " +
				"\n\n2. Collection the information about Players " +
				"\n\n2.1. For playing The Game Players do not need to enter any personal information. The Game does not require any access to the Players' accounts in social networks or any other resources that use confident  Players' data. " +
				"\n2.2. The Game contains links to its Developers' Websites (http://game-site.example/, http://www.studio-site.example and http://partner-site.example/). These sites also do not collect any information, besides the IP addresses of Players that are visible only to the administration of the sites, but are not used by them and not transfered to the third parties. " +
				"\n2.3. Players can also leave their comments for The Game at its official download page in Google Play in accordance with the Google Privacy policy. " +
				"\n\n3. Sharing of the information " +
				"\n\n3.1. The Players' data received from the Google Play or Developers' Websites collects only for statistics, analyses only with the automatized systems, can not to be personalized and can not be transfered to the third parties. " +
				"\n\n4. Disclaimer " +
				"\n\n4.1. The Players have to look for the safety of their confidence data themselves when they visit any of the Developers' Websites or comment The Game at Google Play. Also, The Developers do not responsible for the Players publishing of their confidence data in the text of the commentaries. " +
				"\n4.2. The Developers can not control the content of the other sites even if the links to them are present at the Developers' Websites or that sites have links to the Developers' Websites. So, The Developers do not responsible for collecting and publishing the Players' data which may be taken from the commentaries at Google Play or Developers' Websites. " +
				"\n\n5. Changing of the privacy policy " +
				"\n\n5.1. The privacy policy may be changed without the special notifications of the Players. But the Players can check for changings themselves by reading this privacy policy." +
				"\n5.2. For all the questions according to The Game you can contact the Developers by the contacts at studio-site.example site or in the footer of the official Game's page at Google Play.";
		}
		// The destination card is shown when reading is off or random screens are on. This
		// condition is the exact complement of the ProgressBack check below, so exactly one of the
		// two is active after each step.
		if(!MyVars.canRead || MyVars.RandomScreens){
			DestinationStage.gameObject.SetActive(true);
			// These string keys are the same ones Start assigns to season along with the matching
			// target counter. Each key selects one cloud sprite. If season holds any other value,
			// the card stays active with whatever sprite it had before.
			if(season == "Зима"){
				DestinationStage.sprite = WinterCloud;
			}
			if(season == "Осень"){
				DestinationStage.sprite = AutumnCloud;
			}
			if(season == "Лето"){
				DestinationStage.sprite = SummerCloud;
			}
			if(season == "Бал"){
				DestinationStage.sprite = HolidayCloud;
			}
			if(season == "Библиотека"){
				DestinationStage.sprite = LibraryCloud;
			}
			if(season == "Школа"){
				DestinationStage.sprite = SchoolCloud;
			}
			if(season == "Спорт"){
				DestinationStage.sprite = SportCloud;
			}
		}else{
			DestinationStage.gameObject.SetActive(false);
		}
		// The progress bar background appears only in the reading, non-random mode, which is the
		// only mode where the partial-progress branches below can run.
		if(MyVars.canRead && !MyVars.RandomScreens){
			ProgressBack.gameObject.SetActive(true);
		}else{
			ProgressBack.gameObject.SetActive(false);
		}
		
		// Scrollbar.value runs from 0 to 1. The left shader appears once the bar has moved at
		// least 0.01 from the start, and the right shader disappears only at 1. Worked cases: at 0
		// only the right shader shows, at 0.5 both show, and at 1 only the left shows.
		if(HeadScroll.value >= 0.01f){
			HeadLeftShader.gameObject.SetActive(true);
		}else{
			HeadLeftShader.gameObject.SetActive(false);
		}
		
		if(HeadScroll.value >= 1){
			HeadRightShader.gameObject.SetActive(false);
		}else{
			HeadRightShader.gameObject.SetActive(true);
		}

		// The body, accessory, bottom, feet and tools pairs below use the same two thresholds,
		// 0.01 and 1. If the thresholds change, change all six pairs the same way.
		if(BodyScroll.value >= 0.01f){
			BodyLeftShader.gameObject.SetActive(true);
		}else{
			BodyLeftShader.gameObject.SetActive(false);
		}
		
		if(BodyScroll.value >= 1){
			BodyRightShader.gameObject.SetActive(false);
		}else{
			BodyRightShader.gameObject.SetActive(true);
		}

		if(AccessoryScroll.value >= 0.01f){
			AccessoryLeftShader.gameObject.SetActive(true);
		}else{
			AccessoryLeftShader.gameObject.SetActive(false);
		}
		
		if(AccessoryScroll.value >= 1){
			AccessoryRightShader.gameObject.SetActive(false);
		}else{
			AccessoryRightShader.gameObject.SetActive(true);
		}

		if(BottomScroll.value >= 0.01f){
			BottomLeftShader.gameObject.SetActive(true);
		}else{
			BottomLeftShader.gameObject.SetActive(false);
		}
		
		if(BottomScroll.value >= 1){
			BottomRightShader.gameObject.SetActive(false);
		}else{
			BottomRightShader.gameObject.SetActive(true);
		}

		if(FeetScroll.value >= 0.01f){
			FeetLeftShader.gameObject.SetActive(true);
		}else{
			FeetLeftShader.gameObject.SetActive(false);
		}
		
		if(FeetScroll.value >= 1){
			FeetRightShader.gameObject.SetActive(false);
		}else{
			FeetRightShader.gameObject.SetActive(true);
		}

		// The tools scrollbar is the last of the six pairs. Each pair is independent, so a missing
		// Scrollbar or Image reference fails only at its own line, but it still stops the rest of
		// FixedUpdate on that step.
		if(ToolsScroll.value >= 0.01f){
			ToolsLeftShader.gameObject.SetActive(true);
		}else{
			ToolsLeftShader.gameObject.SetActive(false);
		}
		
		if(ToolsScroll.value >= 1){
			ToolsRightShader.gameObject.SetActive(false);
		}else{
			ToolsRightShader.gameObject.SetActive(true);
		}

		// Language buttons are tinted only while reading is on. When canRead is false, their
		// colors stay as they were on the last step with reading on.
		if(MyVars.canRead){
			if(MyVars.Rus){
				RusBut.image.color = Color.white;
				// The selected language's button is drawn fully opaque white, and the other three
				// get the same white at alpha 0.5 so they look dimmed. If no language flag is set,
				// no tint is changed.
				EngBut.image.color = new Color(1,1,1,0.5f);
				UkrBut.image.color = new Color(1,1,1,0.5f);
				EspBut.image.color = new Color(1,1,1,0.5f);
			}
			if(MyVars.Eng){
				EngBut.image.color = Color.white;
				RusBut.image.color = new Color(1,1,1,0.5f);
				UkrBut.image.color = new Color(1,1,1,0.5f);
				EspBut.image.color = new Color(1,1,1,0.5f);
			}
			if(MyVars.Ukr){
				EngBut.image.color = new Color(1,1,1,0.5f);
				RusBut.image.color = new Color(1,1,1,0.5f);
				UkrBut.image.color = Color.white;
				EspBut.image.color = new Color(1,1,1,0.5f);
			}
			if(MyVars.Esp){
				EngBut.image.color = new Color(1,1,1,0.5f);
				RusBut.image.color = new Color(1,1,1,0.5f);
				UkrBut.image.color = new Color(1,1,1,0.5f);
				EspBut.image.color = Color.white;
			}
		}
		// Every season branch below has the same two states. The full state shows the Go button
		// and a 100-wide bar. The partial state hides Go, shows the hint cloud button, and sizes
		// the bar by how many items have been worn out of the season's target.
		if(season == "Зима"){
			// The task counts as complete when random screens are on, when reading is off, or when
			// the worn count equals the target of 8 that Start set. Equality is required, so a
			// worn count past the target does not reach this branch.
			if(MyVars.RandomScreens || winter == wearedWinter || !MyVars.canRead){
				// Full state: the full sprite is shown, the width is 100, Go replaces the hint
				// button, and the Go label is written in the current language. The cloud text and
				// cloud image are left unchanged here.
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				// The right-hand side is integer arithmetic, because both counters are ints, so
				// the quotient is truncated before the multiplication. With winter 8 and
				// wearedWinter 3: 100 / 8 is 12, and 12 * 3 gives 36. At 7 of 8 the width is 84,
				// then it jumps to 100 when the full branch takes over.
				progressvalue = 100 / winter * wearedWinter;
				Progress.sprite = ProgressPart;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				// Cloud text and the clothes hint image are set only in reading mode. A
				// non-premium build, or a premium build without a saved "YourName" key in
				// PlayerPrefs, gets the generic greeting without a name.
				if(MyVars.canRead){
					if(MyVars.Rus){
						// The player's name is inserted in upper case to match the rest of the
						// all-caps greeting. Both conditions must hold, so a premium build with no
						// stored name falls back to the generic text below.
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! МЕНЯ ЗОВУТ ФРИДА. СЕГОДНЯ ВЫПАЛ СНЕГ И Я ХОЧУ ПОКАТАТЬСЯ НА СНОУБОРДЕ. ПОСОВЕТУЙ, ЧТО МНЕ НАДЕТЬ?";
						}else{
							CloudText.text = "ПРИВЕТ! МЕНЯ ЗОВУТ ФРИДА. СЕГОДНЯ ВЫПАЛ СНЕГ И Я ХОЧУ ПОКАТАТЬСЯ НА СНОУБОРДЕ. ПОСОВЕТУЙ, ЧТО МНЕ НАДЕТЬ?";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							// The Ukrainian greeting inserts MyVars.PremiumNameWHOMukr instead of
							// PremiumName. The other three languages use PremiumName, so a change
							// to the name storage must update both members.
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! МЕНЕ ЗВАТИ ФРІДА. СЬОГОДНІ ВИПАВ СНІГ І Я ХОЧУ ПОКАТАТИСЯ НА СНОУБОРДІ. ПОРАДЬ, ЩО МЕНІ ВДЯГНУТИ?";
						}else{
							CloudText.text = "ПРИВІТ! МЕНЕ ЗВАТИ ФРІДА. СЬОГОДНІ ВИПАВ СНІГ І Я ХОЧУ ПОКАТАТИСЯ НА СНОУБОРДІ. ПОРАДЬ, ЩО МЕНІ ВДЯГНУТИ?";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! MY NAME IS FREEDA. IT IS SNOWY OUTSIDE, SO I WANNA SNOWBOARDING. HELP ME TO DRESS UP.";
						}else{
							CloudText.text = "HI! MY NAME IS FREEDA. IT IS SNOWY OUTSIDE, SO I WANNA SNOWBOARDING. RECOMMEND ME WHAT TO WEAR.";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! ME LLAMO FRIDA. HOY HA NEVADO Y QUIERO ESQUIAR. ACONSEJAME QUE ME PONGO?";
						}else{
							CloudText.text = "HOLA! ME LLAMO FRIDA. HOY HA NEVADO Y QUIERO ESQUIAR. ACONSEJAME QUE ME PONGO?";
						}
					}
					// The cloud image is set to the winter clothes sprite on each partial-state
					// step. It is a hint of what to wear, shown next to the cloud text.
					CloudImage.sprite = winterclothes;
				}
			}
		}

		// Same two-state logic for the autumn task. Its target, set by Start, is 6, and completion
		// again requires exact equality with wearedAutumn.
		if(season == "Осень"){
			if(MyVars.RandomScreens || autumn == wearedAutumn || !MyVars.canRead){
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				Progress.sprite = ProgressPart;
				// With autumn 6: 100 / 6 is 16 in integer division, so 5 of 6 worn items give a
				// width of 80 before the bar switches to 100.
				progressvalue = 100 / autumn * wearedAutumn;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				if(MyVars.canRead){
					if(MyVars.Rus){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! ДОЖДЬ ЗАКОНЧИЛСЯ! МОЖЕТ, ПОЙДЕМ ПОГУЛЯЕМ? ТОЛЬКО ПОМОГИ МНЕ ПРАВИЛЬНО ОДЕТЬСЯ, ПОЖАЛУЙСТА.";
						}else{
							CloudText.text = "ПРИВЕТ! ТОЛЬКО ЧТО ЗАКОНЧИЛСЯ ДОЖДЬ, МОЖЕТ, ПОЙДЕМ ПОГУЛЯЕМ? ТОЛЬКО ПОМОГИ МНЕ ПРАВИЛЬНО ОДЕТЬСЯ, ПОЖАЛУЙСТА.";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! ЩОЙНО ЗАКІНЧИВСЯ ДОЩ, МОЖЕ, СХОДИМО ПОГУЛЯТИ? ТІЛЬКИ ДОПОМОЖИ МЕНІ ПРАВИЛЬНО ВДЯГНУТИСЯ, БУДЬ ЛАСКА.";
						}else{
							CloudText.text = "ПРИВІТ! ЩОЙНО ЗАКІНЧИВСЯ ДОЩ, МОЖЕ, СХОДИМО ПОГУЛЯТИ? ТІЛЬКИ ДОПОМОЖИ МЕНІ ПРАВИЛЬНО ВДЯГНУТИСЯ, БУДЬ ЛАСКА.";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! THE RAIN HAS JUST ENDED, MAYBE IT'S TIME TO GO FOR A WALK? HELP ME DRESS UP PROPERLY, PLEASE.";
						}else{
							CloudText.text = "HI! THE RAIN HAS JUST ENDED, MAYBE IT'S TIME TO GO FOR A WALK? HELP ME DRESS UP PROPERLY, PLEASE.";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! LA LLUVIA ACABA DE TERMINAR, VAMOS A DAR UN PASEO? SOLO AYUDAME A VESTIRME, POR FAVOR.";
						}else{
							CloudText.text = "HOLA! LA LLUVIA ACABA DE TERMINAR, VAMOS A DAR UN PASEO? SOLO AYUDAME A VESTIRME, POR FAVOR.";
						}
					}
					CloudImage.sprite = autumnclothes;
				}
			}
		}

		// The summer task has a target of 6. Its partial state uses the beach clothes sprite as
		// the hint image.
		if(season == "Лето"){
			if(MyVars.RandomScreens || summer == wearedSummer || !MyVars.canRead){
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				Progress.sprite = ProgressPart;
				// Same truncation as autumn: 100 / 6 is 16, so widths run 0, 16, 32, 48, 64, 80
				// and then 100 in the full branch.
				progressvalue = 100 / summer * wearedSummer;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				if(MyVars.canRead){
					if(MyVars.Rus){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! СЕГОДНЯ ЖАРКО И Я СОБИРАЮСЬ НА ПЛЯЖ. НЕ ПОДСКАЖЕШЬ, ЧТО МНЕ ЛУЧШЕ НАДЕТЬ?";
						}else{
							CloudText.text = "ПРИВЕТ! СЕГОДНЯ ЖАРКО И Я СОБИРАЮСЬ НА ПЛЯЖ. НЕ ПОДСКАЖЕШЬ, ЧТО МНЕ ЛУЧШЕ НАДЕТЬ?";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! СЬОГОДНІ ЖАРКО І Я ЗБИРАЯСЬ НА ПЛЯЖ. НЕ ПІДКАЖЕШ, ШО МЕНІ КРАЩЕ ВДЯГНУТИ?";
						}else{
							CloudText.text = "ПРИВІТ! СЬОГОДНІ ЖАРКО І Я ЗБИРАЯСЬ НА ПЛЯЖ. НЕ ПІДКАЖЕШ, ШО МЕНІ КРАЩЕ ВДЯГНУТИ?";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! IT'S HOT TODAY AND I'M GOING TO THE BEACH. WOULD YOU PROMPT ME, WHAT SHOULD I WEAR?";
						}else{
							CloudText.text = "HI! IT'S HOT TODAY AND I'M GOING TO THE BEACH. WOULD YOU PROMPT ME, WHAT SHOULD I WEAR?";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! HOY HACE CALOR, VOY A IR A LA PLAYA. QUE ES MEJOR QUE ME PONGA?";
						}else{
							CloudText.text = "HOLA! HOY HACE CALOR, VOY A IR A LA PLAYA. QUE ES MEJOR QUE ME PONGA?";
						}
					}
					CloudImage.sprite = beachclothes;
				}
			}
		}

		// Unlike the other seasons, the ball task uses <=. A worn count at or above the target of
		// 8 counts as complete, so overshooting the target still unlocks Go.
		if(season == "Бал"){
			if(MyVars.RandomScreens || holiday <= wearedHoliday || !MyVars.canRead){
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				Progress.sprite = ProgressPart;
				// With holiday 8: 100 / 8 is 12, so 4 of 8 worn items give a width of 48.
				progressvalue = 100 / holiday * wearedHoliday;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				if(MyVars.canRead){
					if(MyVars.Rus){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! МЕНЯ ПРИГЛАСИЛИ НА БАЛ-МАСКАРАД, И Я ХОЧУ НАРЯДИТЬСЯ ПРИНЦЕССОЙ. ПОМОЖЕШЬ МНЕ?";
						}else{
							CloudText.text = "ПРИВЕТ! МЕНЯ ПРИГЛАСИЛИ НА БАЛ-МАСКАРАД, И Я ХОЧУ НАРЯДИТЬСЯ ПРИНЦЕССОЙ. ПОМОЖЕШЬ МНЕ?";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! МЕНЕ ЗАПРОСИЛИ НА БАЛ-МАСКАРАД, І Я ХОЧУ ВБРАТИСЯ ПРИНЦЕСОЮ. ДОПОМОЖЕШ МЕНІ?";
						}else{
							CloudText.text = "ПРИВІТ! МЕНЕ ЗАПРОСИЛИ НА БАЛ-МАСКАРАД, І Я ХОЧУ ВБРАТИСЯ ПРИНЦЕСОЮ. ДОПОМОЖЕШ МЕНІ?";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! I WAS INVITED TO THE MASQUERADE PARTY AND I WANT TO DRESS UP LIKE THE PRINCESS. CAN YOU HELP ME?";
						}else{
							CloudText.text = "HI! I WAS INVITED TO THE MASQUERADE PARTY AND I WANT TO DRESS UP LIKE THE PRINCESS. CAN YOU HELP ME?";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! ME INVITARON A UN BAILE DE MASCARAS, QUIERO VESTIRME COMO PRINCESA. PUEDES AYUDARME?";
						}else{
							CloudText.text = "HOLA! ME INVITARON A UN BAILE DE MASCARAS, QUIERO VESTIRME COMO PRINCESA. PUEDES AYUDARME?";
						}
					}
					CloudImage.sprite = holidayclothes;
				}
			}
		}

		// The library task has a target of 6 and completes only on exact equality, like the other
		// seasons except the ball.
		if(season == "Библиотека"){
			if(MyVars.RandomScreens || library == wearedLibrary || !MyVars.canRead){
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				Progress.sprite = ProgressPart;
				// 100 / 6 is 16 here as well. For example, 2 of 6 worn items give a width of 32.
				progressvalue = 100 / library * wearedLibrary;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				if(MyVars.canRead){
					if(MyVars.Rus){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! МЕНЯ ПРИГЛАСИЛИ НА ОТКРЫТИЕ БИБЛИОТЕКИ. ПОМОГИ МНЕ НАЙТИ МОЙ ОФИЦИАЛЬНЫЙ КОСТЮМ.";
						}else{
							CloudText.text = "ПРИВЕТ! МЕНЯ ПРИГЛАСИЛИ НА ОТКРЫТИЕ БИБЛИОТЕКИ И Я ДОЛЖНА БЫТЬ В СВОЕМ ОФИЦИАЛЬНОМ КОСТЮМЕ. ПОМОЖЕШЬ?";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! МЕНЕ ЗАПРОСИЛИ НА ВІДКРИТТЯ БІБЛІОТЕКИ. ДОПОМОЖИ МЕНІ ЗНАЙТИ МІЙ ОФІЦІЙНИЙ КОСТЮМ.";
						}else{
							CloudText.text = "ПРИВІТ! МЕНЕ ЗАПРОСИЛИ НА ВІДКРИТТЯ БІБЛІОТЕКИ І Я МАЮ БУТИ В СВОєМУ ОФІЦІЙНОМУ КОСТЮМІ. ДОПОМОЖЕШ?";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! I WAS INVITED TO THE NEW LIBRARY OPENING AND I HAVE TO BE IN MY FORMAL SUITE. WOULD YOU HELP ME?";
						}else{
							CloudText.text = "HI! I WAS INVITED TO THE NEW LIBRARY OPENING AND I HAVE TO BE IN MY FORMAL SUITE. WOULD YOU HELP ME?";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							// The Spanish library greeting tells a different story from the other
							// three languages, so translation edits here cannot be copied across
							// one for one.
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! QUIERO DEVOLVER EL LIBRO A LA BIBLIOTECA, PERO EN LA CIUDAD DEBO LLEVAR ROPA FORMAL. ME AYUDARAS?";
						}else{
							CloudText.text = "HOLA! QUIERO DEVOLVER EL LIBRO A LA BIBLIOTECA, PERO EN LA CIUDAD DEBO LLEVAR ROPA FORMAL. ME AYUDARAS?";
						}
					}
					CloudImage.sprite = libraryclothes;
				}
			}
		}

		// The school task has a target of 6. Its hint image is the school clothes sprite.
		if(season == "Школа"){
			if(MyVars.RandomScreens || school == wearedSchool || !MyVars.canRead){
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				Progress.sprite = ProgressPart;
				// 100 / 6 is 16, so 3 of 6 worn items give a width of 48.
				progressvalue = 100 / school * wearedSchool;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				if(MyVars.canRead){
					if(MyVars.Rus){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! Я УЖЕ ОПАЗДЫВАЮ НА УРОК... ПОМОЖЕШЬ МНЕ НАЙТИ МОЮ НОВУЮ ШКОЛЬНУЮ ФОРМУ?";
						}else{
							CloudText.text = "ПРИВЕТ! Я УЖЕ ОПАЗДЫВАЮ НА УРОК... ПОМОЖЕШЬ МНЕ НАЙТИ МОЮ НОВУЮ ШКОЛЬНУЮ ФОРМУ?";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! Я ВЖЕ СПІЗНЮЮСЬ НА УРОК... ДОПОМОЖЕШ МЕНІ ЗНАЙТИ МОЮ НОВУ ШКІЛЬНУ ФОРМУ?";
						}else{
							CloudText.text = "ПРИВІТ! Я ВЖЕ ЗАПІЗНЮЮСЬ НА УРОК... ДОПОМОЖЕШ МЕНІ ЗНАЙТИ МОЮ НОВУ ШКІЛЬНУ ФОРМУ?";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! I AM ALREADY LATE FOR CLASSES... WOULD YOU HELP ME TO FIND MY NEW SCHOOL UNIFORM?";
						}else{
							CloudText.text = "HI! I AM ALREADY LATE FOR CLASSES... WOULD YOU HELP ME TO FIND MY NEW SCHOOL UNIFORM?";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! YA LLEGO TARDE A CLASE... ME AYUDARAS A ENCONTRAR A MI NUEVO UNIFORME?";
						}else{
							CloudText.text = "HOLA! YA LLEGO TARDE A CLASE... ME AYUDARAS A ENCONTRAR A MI NUEVO UNIFORME?";
						}
					}
					CloudImage.sprite = schoolclothes;
				}
			}
		}

		// The sport task is the only one with a target of 7. Completion requires wearedSport to
		// equal 7 exactly.
		if(season == "Спорт"){
			if(MyVars.RandomScreens || sport == wearedSport || !MyVars.canRead){
				Progress.sprite = ProgressFull;
				progressvalue = 100;
				GoBut.gameObject.SetActive(true);
				CloudTipBut.gameObject.SetActive(false);
				if(MyVars.Rus){
					GoButText.text = "Пойдем!";
				}
				if(MyVars.Ukr){
					GoButText.text = "Ходімо!";
				}
				if(MyVars.Eng){
					GoButText.text = "Let's Go!";
				}
				if(MyVars.Esp){
					GoButText.text = "Vamos!";
				}
			}else{
				Progress.sprite = ProgressPart;
				// With sport 7: 100 / 7 is 14, so 6 of 7 worn items give a width of 84 before the
				// full branch sets 100.
				progressvalue = 100 / sport * wearedSport;
				GoBut.gameObject.SetActive(false);
				CloudTipBut.gameObject.SetActive(true);
				if(MyVars.canRead){
					if(MyVars.Rus){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВЕТ, "+ MyVars.PremiumName.ToUpper() +"! СЕГОДНЯ В ПАРКЕ БУДУТ СОРЕВНОВАНИЯ ПО КАТАНИЮ НА СКЕЙТЕ. ПОМОГИ МНЕ ПОДОБРАТЬ ЭКИПИРОВКУ.";
						}else{
							CloudText.text = "ПРИВЕТ! СЕГОДНЯ В ПАРКЕ БУДУТ СОРЕВНОВАНИЯ ПО КАТАНИЮ НА СКЕЙТЕ. ПОМОГИ МНЕ ПОДОБРАТЬ ЭКИПИРОВКУ.";
						}
					}
					if(MyVars.Ukr){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "ПРИВІТ, "+ MyVars.PremiumNameWHOMukr.ToUpper() +"! СЬОГОДНІ В ПАРКУ БУДУТЬ ЗМАГАННЯ З КАТАННЯ НА СКЕЙТІ. ДОПОМОЖИ МЕНІ ДІБРАТИ ЕКІПІРОВКУ.";
						}else{
							CloudText.text = "ПРИВІТ! СЬОГОДНІ В ПАРКУ БУДУТЬ ЗМАГАННЯ З КАТАННЯ НА СКЕЙТІ. ДОПОМОЖИ МЕНІ ДІБРАТИ ЕКІПІРОВКУ.";
						}
					}
					if(MyVars.Eng){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HI "+ MyVars.PremiumName.ToUpper() +"! IT'LL BE THE SKATING COMPETITIONS IN THE PARK TODAY. HELP ME TO CHOOSE THE EQUIPMENT FOR THAT.";
						}else{
							CloudText.text = "HI! IT'LL BE THE SKATING COMPETITIONS IN THE PARK TODAY. HELP ME TO CHOOSE THE EQUIPMENT FOR THAT.";
						}
					}
					if(MyVars.Esp){
						if(MyVars.isPremiumVersion && PlayerPrefs.HasKey("YourName")){
							CloudText.text = "HOLA "+ MyVars.PremiumName.ToUpper() +"! HOY EN EL PARQUE HABRA COMPETICIONES DE MONOPATIN. AYUDAME A ELEGIR EL EQUIPO.";
						}else{
							CloudText.text = "HOLA! HOY EN EL PARQUE HABRA COMPETICIONES DE MONOPATIN. AYUDAME A ELEGIR EL EQUIPO.";
						}
					}
					CloudImage.sprite = sportclothes;
				}
			}
		}
		// Progress is a UI element, so its transform is cast to RectTransform to reach sizeDelta.
		// This runs every step, whether or not ProgressBack is currently visible.
		RectTransform rectTransform = Progress.gameObject.transform as RectTransform;
		// The bar width is progressvalue (0 to 100) and the height is a constant 20. The same
		// width is used whatever the screen size, so changing the 100 scale here means changing
		// every season branch too.
		rectTransform.sizeDelta = new Vector2 (progressvalue, 20);
		// Footer and dialog labels use the same last-flag-wins pattern as the earlier language
		// blocks. If no flag is set, they keep their previous text.
		if(MyVars.Rus){
			OurTeamText.text = "Команда разработчиков";
			OurSitesText.text = "Наши сайтьы";
			YesButtonText.text = "Да";
			NoButtonText.text = "Нет";
		}
		if(MyVars.Ukr){
			OurTeamText.text = "Команда розробників";
			OurSitesText.text = "Наші сайти";
			YesButtonText.text = "Так";
			NoButtonText.text = "Ні";
		}
		if(MyVars.Eng){
			OurTeamText.text = "Our Team";
			OurSitesText.text = "Our Sites";
			YesButtonText.text = "Yes";
			NoButtonText.text = "No";
		}
		// Spanish has its own footer and Yes/No labels. This differs from the policy block at the
		// top, where Esp shares the English text.
		if(MyVars.Esp){
			OurTeamText.text = "Equipo de desarollo";
			OurSitesText.text = "Nuestras páginas web";
			YesButtonText.text = "Sí";
			NoButtonText.text = "No";
		}
	}
}
