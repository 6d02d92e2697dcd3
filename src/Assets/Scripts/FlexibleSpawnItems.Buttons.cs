using UnityEngine;
using System.Net;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour {

		//Включаем все нужные сезоны, вызываем всякие нужности
		public void ClickGoButton () {
			// Прячем баннер
			if ( Application.platform == RuntimePlatform.Android && !MyVars.isPremiumVersion ) {bannerView.Hide ();}
			//Запоминаем, был ли включен режим чтения, для имени фотографии
			MyVars.wasCanReadActive = MyVars.canRead;
			//Если мы выбрали любой из сезонов, то включает их для проигрывания
			if ( season == "Зима" ) {playWinter = true;}
			// season is compared with these exact Russian labels. Any other value leaves every
			// play flag false, and Wait then loads no scene.
			if ( season == "Осень" ) {playAutumn = true;}
			if ( season == "Лето" ) {playBeach = true;}
			if ( season == "Бал" ) {playHoliday = true;}
			if ( season == "Библиотека" ) {playLibrary = true;}
			if ( season == "Школа" ) {playSchool = true;}
			if ( season == "Спорт" ) {playSport = true;}

			//Запускает корутину ожидания, плюс спавнит пустой объект со скриптом, который просто включает аудиорецкс
			//для прояснения звука перед уходом из уровня. Плюс, спавнит все надетые предметы на все слои
			StartCoroutine("Wait");

			//LeaveSounds. Нужен, чтобы перехватывать звуки, которые нужно просто протарабанить, шоб они не обрывались
			//после загрузки новой сцены
			GameObject leaveSounds = Instantiate(Resources.Load("Prefabes/LeaveSoundsPrefab")) as GameObject;
			leaveSounds.name = "LeaveSounds";

			//WearedClothes, нужен, чтобы перехатывать все надетые вещы перед загрузкой новой сцены
			ifFinal = true;
			// Objects marked DontDestroyOnLoad survive the next scene load, so the worn items
			// carry into the loaded level.
			WearedClothes = GameObject.FindGameObjectsWithTag("wearedtag");
			foreach ( GameObject cloth in WearedClothes ) {
				DontDestroyOnLoad(cloth);
			}
		}	

	//Конец кнопки нажатия переидим на след уровень
	
	void Update () {
		//Переменные для фейда экранов
		//1. Главная камваз
		CanvasGroup myCanvasGroup = MainCanvasImage.GetComponent<CanvasGroup>();
		// Update rewrites every alpha on each frame, so fades are driven only by changing the
		// *Alpha fields, never the components directly.
		myCanvasGroup.alpha = MainAlpha;
		//2. Камваз с авторами
		CanvasGroup myCanvasGroup1 = AuthFon.GetComponent<CanvasGroup>();
		myCanvasGroup1.alpha = AuthAlpha;

		//Изменяем альфу для облака с данными на экране по кнопкам разработчиков
		CloudImage.color = CloudImageColor;
		// Color is a struct copied on assignment, so the alpha set here reaches CloudImage on the
		// next frame's assignment.
		CloudImageColor.a = CloudImageAlpha;
		//Альфа для надписи на облачке
		CloudText.color = CloudTextColor;
		CloudTextColor.a = CloudTextAlpha;
		//Альфа для иконки "ау"
		ClickIco.color = ClickIcoColor;
		// && binds tighter than ||, so this reads showHint || CloudTextAlpha != 1 || wasClickIco.
		// The icon follows the cloud text while a hint is shown or fading, and after the first
		// click. Otherwise it blinks on ClickIcoAlpha.
		if ( showHint || (!showHint && CloudTextAlpha != 1 || wasClickIco) ) {
			ClickIcoColor.a = CloudTextAlpha;
		} else {
			ClickIcoColor.a = ClickIcoAlpha;
		}

		//Задняя картинка для панели с авторами
		AuthorBackground.renderer.material.color = AuthorBackgroundColor;
		AuthorBackgroundColor.a = AuthorBackgroundAlpha;
		//Альфа нашей рекламы и надписи "здесь может быть ваша реклама"
		OurAdv.color = new Color(1,1,1,OurAdvAlpha);
		YourAdv.color = YourAdvColor;
		YourAdvColor.a = YourAdvAlpha;
		YourAdvText.color = YourAdvTextColor;
		YourAdvTextColor.a = YourAdvAlpha;

		//Если не включен авторский экран, делаем активным первый камваз, который меню уровня
		if ( AuthorScreen == false && goToNextLevel == false ) {
			//Задняя камера доступна для нажатий
			myCanvasGroup.blocksRaycasts = true;
			myCanvasGroup.interactable = true;
			//Отвлекающая камера не доступна для нажатий
			myCanvasGroup1.blocksRaycasts = false;
			myCanvasGroup1.interactable = false;
			//Собственно, фейдим экран
			if ( MainAlpha < 1 ) {MainAlpha += 0.1f;}
			if ( AuthAlpha > 0 ) {AuthAlpha -= 0.1f;}
			//Лимиты
			if ( MainAlpha > 1 ) {MainAlpha = 1;}
			if ( AuthAlpha < 0 ) {AuthAlpha = 0;}
			//Альфа мигания иконки ауканья
			if ( ClickIcoAlpha < 1  && clickAlphaFading == false ) {
				// Blink runs at 0.05 per frame, 20 frames each way. clickAlphaFading flips at the
				// 0 and 1 ends.
				ClickIcoAlpha += 0.05f;
			}
			if ( ClickIcoAlpha > 0 && clickAlphaFading == true ) {
				ClickIcoAlpha -= 0.05f;
			}
			//Фейд
			if ( ClickIcoAlpha >= 1 ) {clickAlphaFading = true;}
			if ( ClickIcoAlpha <= 0 ) {clickAlphaFading = false;}
			//Альфа задней картинки окна разработчиков
			if ( AuthorBackgroundAlpha > 0 ) {
				AuthorBackgroundAlpha -= 0.1f;
			}
			//Лимит
			if ( AuthorBackgroundAlpha < 0 ) {AuthorBackgroundAlpha = 0;}
		}

		//Если включен слой со словами разработчиков, делаем активным
		if ( AuthorScreen == true && goToNextLevel == false ) {
			//Задняя камера не доступна для нажатий
			myCanvasGroup.blocksRaycasts = false;
			myCanvasGroup.interactable = false;
			//Отвлекающая камера доступна для нажатий
			myCanvasGroup1.blocksRaycasts = true;
			myCanvasGroup1.interactable = true;
			//Собственно, фейдим экран
			if ( MainAlpha > 0 ) {MainAlpha -= 0.1f;}
			if ( AuthAlpha < 1 ) {AuthAlpha += 0.1f;}
			//Лимиты
			if ( MainAlpha < 0 ) {MainAlpha = 0;}
			if ( AuthAlpha > 1 ) {AuthAlpha = 1;}
			//Альфа задней картинки окна разработчиков
			if ( AuthorBackgroundAlpha < 1 ) {
				AuthorBackgroundAlpha += 0.1f;
			}
			//Лимит
			if ( AuthorBackgroundAlpha > 1 ) {AuthorBackgroundAlpha = 1;}
		}

		//Условия постепенной смены альфы для подсказки
		if ( showHint == true ) {
			if ( CloudImageAlpha < 1 ) {
				// Cloud and text move in opposite directions. Showing takes 20 frames at 0.05;
				// hiding takes 100 frames at 0.01.
				CloudImageAlpha += 0.05f;
				CloudTextAlpha -= 0.05f;
			}
			if ( CloudImageAlpha >= 1 ) {
				CloudImageAlpha = 1;
				// TipWait clears showHint after 3.5 s, which starts the slow fade-out below.
				StartCoroutine("TipWait");
			}
		}
		if ( showHint == false ) {
			if ( CloudImageAlpha > 0 ) {
				CloudImageAlpha -= 0.01f;
				CloudTextAlpha += 0.01f;
			}
			if ( CloudImageAlpha <= 0 ) {
				CloudImageAlpha = 0;
				// Text is forced back to full once the cloud is gone, absorbing float drift from
				// the paired steps.
				CloudTextAlpha = 1;
			}
		}

		//Для стрелки подсказки
		if ( isTipArrowVisible == true ) {
			if ( TipArrowAlpha < 1 ) {
				TipArrowAlpha += 0.03f;
			}
			// Gives a single pulse: reaching 1 flips the flag, and the branch below fades the
			// arrow back to 0.
			if ( TipArrowAlpha >= 1 ) {
				isTipArrowVisible = false;
			}
		}
		if ( isTipArrowVisible == false ) {
			if ( TipArrowAlpha > 0 ) {
				TipArrowAlpha -= 0.03f;
			}
			if ( TipArrowAlpha <= 0 ) {
				TipArrowAlpha = 0;
			}
		}

		//Для выезжающей кнопки "выход"
		RectTransform EBgo = (ExitBut.gameObject.transform as RectTransform);                
		// Each step is proportional to the travel, so all five buttons arrive together: 500/50 =
		// 400/40 = 300/30 = 200/20 = 100/10 = 10 frames from -70.
		EBgo.anchoredPosition = new Vector2(70, ExitY);
		if ( showMenu == true && ExitY >= -570 ) {
			// At the target the step still fires (-570 → -620), and the clamp right after restores
			// -570 in the same frame, before the next position is applied.
			ExitY -= 50;
		}
		if ( showMenu == true && ExitY < -570 ) {
			ExitY = -570;
		}
		if ( showMenu == false && ExitY < -70 ) {
			ExitY += 50;
		}
		if ( showMenu == false && ExitY >= -70 ) {
			// When closing, a button that climbs back to -70 jumps to 500. With showMenu false and
			// Y at 500, neither branch moves it again.
			ExitY = 500;
		}

		//Для выезжающей кнопки "галерея"
		RectTransform GBgo = (GalleryBut.gameObject.transform as RectTransform);                
		GBgo.anchoredPosition = new Vector2(70, GalleryY);
		if ( showMenu == true && GalleryY >= -470 ) {
			GalleryY -= 40;
		}
		if ( showMenu == true && GalleryY < -470 ) {
			GalleryY = -470;
		}
		if ( showMenu == false && GalleryY < -70 ) {
			GalleryY += 40;
		}
		if ( showMenu == false && GalleryY >= -70 ) {
			GalleryY = 500;
		}

		//Для выезжающей кнопки "перезагрузка"
		RectTransform RBgo = (ReloadBut.gameObject.transform as RectTransform);                
		RBgo.anchoredPosition = new Vector2(70, ReloadY);
		if ( showMenu == true && ReloadY >= -370 ) {
			ReloadY -= 30;
		}
		if ( showMenu == true && ReloadY < -370 ) {
			ReloadY = -370;
		}
		if ( showMenu == false && ReloadY < -70 ) {
			ReloadY += 30;
		}
		if ( showMenu == false && ReloadY >= -70 ) {
			ReloadY = 500;
		}

		//Для выезжающей кнопки "звук"
		RectTransform SBgo = (SoundBut.gameObject.transform as RectTransform);                
		SBgo.anchoredPosition = new Vector2(70, SoundY);
		if ( showMenu == true && SoundY >= -270 ) {
			SoundY -= 20;
		}
		if ( showMenu == true && SoundY < -270 ) {
			SoundY = -270;
		}
		if ( showMenu == false && SoundY < -70 ) {
			SoundY += 20;
		}
		if ( showMenu == false && SoundY >= -70 ) {
			SoundY = 500;
		}

		//Для выезжающей кнопки "сложность"
		RectTransform HBgo = (HardnessBut.gameObject.transform as RectTransform);                
		HBgo.anchoredPosition = new Vector2(70, HardnessY);
		if ( showMenu == true && HardnessY >= -170 ) {
			HardnessY -= 10;
		}
		if ( showMenu == true && HardnessY < -170 ) {
			HardnessY = -170;
		}
		if ( showMenu == false && HardnessY < -70 ) {
			HardnessY += 10;
		}
		if ( showMenu == false && HardnessY >= -70 ) {
			HardnessY = 500;
		}

		//Для выезжающей кнопки с языком
		RectTransform L1Bgo = (RusBut.gameObject.transform as RectTransform);                
		// Language buttons only take their positions here. Their X values are changed by
		// ToggleMenu, ShowLangs and HideLangs.
		L1Bgo.anchoredPosition = new Vector2(RusX, -170);
		//Для выезжающей кнопки с языком
		RectTransform L2Bgo = (EngBut.gameObject.transform as RectTransform);                
		L2Bgo.anchoredPosition = new Vector2(EngX, -170);
		//Для выезжающей кнопки с языком
		RectTransform L3Bgo = (UkrBut.gameObject.transform as RectTransform);                
		L3Bgo.anchoredPosition = new Vector2(UkrX, -170);
		//Для выезжающей кнопки с языком
		RectTransform L4Bgo = (EspBut.gameObject.transform as RectTransform);                
		L4Bgo.anchoredPosition = new Vector2(EspX, -170);

		//Кнопка всех разработок и проч, на экране "авторов"
		AuthorCloudButton.image.color = AuthorCloudColor;
		AuthorCloudColor.a = AuthorCloudAlpha;

		//Для кнопки - облака, на экране "авторов", которая отображает "идеи"
		RectTransform CB1 = (IdeaButton.gameObject.transform as RectTransform);                
		CB1.anchoredPosition = new Vector2(IdeaX, IdeaY);
		CB1.sizeDelta = new Vector2(IdeaW, IdeaH);
		//Для кнопки - облака, на экране "авторов", которая отображает "художника"
		RectTransform CB2 = (PainterButton.gameObject.transform as RectTransform);                
		CB2.anchoredPosition = new Vector2(PainterX, PainterY);
		CB2.sizeDelta = new Vector2(PainterW, PainterH);
		//Для кнопки - облака, на экране "авторов", которая отображает "программиста"
		RectTransform CB3 = (ProgerButton.gameObject.transform as RectTransform);                
		CB3.anchoredPosition = new Vector2(ProgerX, ProgerY);
		CB3.sizeDelta = new Vector2(ProgerW, ProgerH);

		//Переключение отображения двух типов окон на экране разработчиков
		if ( showCloudText == false ) {
			AuthorCloudText.gameObject.SetActive(false);
			YesButton.gameObject.SetActive(false);
			NoButton.gameObject.SetActive(false);
			AuthorCloudAlpha = 0f;
		} else {
			AuthorCloudText.gameObject.SetActive(true);
			YesButton.gameObject.SetActive(true);
			NoButton.gameObject.SetActive(true);
			AuthorCloudAlpha = 1f;
		}

		//Регулировка отображения кнопок со всеми функциями на экране с авторами
		if ( showAuthorsProger == false && showAuthorsPainter == false && showAuthorsIdea == false ) {
			//Активируем
			AuthorCloudButton.gameObject.SetActive(true);
			IdeaButton.gameObject.SetActive(true);
			ProgerButton.gameObject.SetActive(true);
			PainterButton.gameObject.SetActive(true);
			OccupationText.gameObject.SetActive(false);
			DeveloperNameText.gameObject.SetActive(false);
			//Позиции на экране
			IdeaX = 480;
			IdeaY = -300;
			IdeaW = 106;
			IdeaH = 140;
			PainterX = 620;
			PainterY = -300;
			PainterW = 122;
			PainterH = 140;
			ProgerX = 760;
			ProgerY = -300;
			ProgerW = 109;
			ProgerH = 140;
		} else if ( showAuthorsIdea == true ) {
			// The three show flags are toggled independently, so more than one can be true. The
			// else-if order makes Idea win over Painter, and Painter over Proger.
			OccupationText.gameObject.SetActive(true);
			DeveloperNameText.gameObject.SetActive(true);
			AuthorCloudButton.gameObject.SetActive(false);
			PainterButton.gameObject.SetActive(false);
			ProgerButton.gameObject.SetActive(false);
			// The selected cloud moves to the centre x 640 and grows to height 300, about twice
			// its default 140.
			IdeaX = 640;
			IdeaY = -300;
			IdeaW = 228;
			IdeaH = 300;
			//Задаём текст наименований в панели разработчиков
			if ( MyVars.Rus == true ) {OccupationText.text = "Автор идеи"; DeveloperNameText.text = "Иван Петров";}
			if ( MyVars.Ukr == true ) {OccupationText.text = "Автор ідеї"; DeveloperNameText.text = "Иван Петров";}
			if ( MyVars.Eng == true ) {OccupationText.text = "Idea author"; DeveloperNameText.text = "Ivan Petrov";}
			if ( MyVars.Esp == true ) {OccupationText.text = "Autor de la idea"; DeveloperNameText.text = "Ivan Petrov";}
		} else if ( showAuthorsPainter == true ) {
			OccupationText.gameObject.SetActive(true);
			DeveloperNameText.gameObject.SetActive(true);
			AuthorCloudButton.gameObject.SetActive(false);
			IdeaButton.gameObject.SetActive(false);
			ProgerButton.gameObject.SetActive(false);
			PainterX = 640;
			PainterY = -300;
			PainterW = 262;
			PainterH = 300;
			//Задаём текст наименований в панели разработчиков
			if ( MyVars.Rus == true ) {OccupationText.text = "Художник"; DeveloperNameText.text = "Анна Смирнова";}
			if ( MyVars.Ukr == true ) {OccupationText.text = "Художник"; DeveloperNameText.text = "Ганна Смірнова";}
			if ( MyVars.Eng == true ) {OccupationText.text = "Art"; DeveloperNameText.text = "Anna Smirnova";}
			if ( MyVars.Esp == true ) {OccupationText.text = "Pintora"; DeveloperNameText.text = "Anna Smirnova";}
		} else if ( showAuthorsProger == true ) {
			OccupationText.gameObject.SetActive(true);
			DeveloperNameText.gameObject.SetActive(true);
			AuthorCloudButton.gameObject.SetActive(false);
			IdeaButton.gameObject.SetActive(false);
			PainterButton.gameObject.SetActive(false);
			ProgerX = 640;
			ProgerY = -300;
			ProgerW = 235;
			ProgerH = 300;
			//Задаём текст наименований в панели разработчиков
			if ( MyVars.Rus == true ) {OccupationText.text = "Программирование"; DeveloperNameText.text = "Олег Иванов";}
			if ( MyVars.Ukr == true ) {OccupationText.text = "Програмування"; DeveloperNameText.text = "Олег Іванов";}
			if ( MyVars.Eng == true ) {OccupationText.text = "Programming"; DeveloperNameText.text = "Oleg Ivanov";}
			if ( MyVars.Esp == true ) {OccupationText.text = "Programación"; DeveloperNameText.text = "Oleg Ivanov";}
		}
	}

	//Открывает дефолтное экран "авторов"
	public void ShowDefaultAuthScreen () {
		showCloudText = false;
		showAuthorsIdea = false;
		showAuthorsPainter = false;
		showAuthorsProger = false;
	}

	//Открывает экран с информацией об "идее"
	public void ShowAuthIdea () {
		// Any selection closes the site confirmation cloud. A second press on the same button
		// deselects it and plays Min instead.
		showCloudText = false;
		if ( showAuthorsIdea == false ) {
			showAuthorsIdea = true;
			//Звук
			audio.PlayOneShot(IdeaWow, 0.2f);
		} else {
			showAuthorsIdea = false;
			//Звук
			audio.PlayOneShot(Min);
		}
	}

	//Открывает экран с информацией о "художнике"
	public void ShowAuthPainter () {
		showCloudText = false;
		if ( showAuthorsPainter == false ) {
			showAuthorsPainter = true;
			//Звук
			audio.PlayOneShot(PainterBrush, 0.2f);
		} else {
			showAuthorsPainter = false;
			//Звук
			audio.PlayOneShot(Min);
		}
	}

	//Открывает экран с информацией о "программисте"
	public void ShowAuthProger () {
		showCloudText = false;
		if ( showAuthorsProger == false ) {
			showAuthorsProger = true;
			//Звук
			audio.PlayOneShot(ProgerKeyboard, 0.2f);
		} else {
			showAuthorsProger = false;
			//Звук
			audio.PlayOneShot(Min);
		}
	}

	//Открывает облако с подтверждением перехода на сайт
	public void ShowAuthCloudText () {
		if ( showCloudText == false ) {
			showCloudText = true;
		} else {
			showCloudText = false;
		}
	}

	//Кнопка открытия ссылки на первый сайт
	public void ClickAuthCalnorel () {
		// Exactly one of showCalnorel, showMeldeNix and showSelbera is left true, because
		// ClickAuthYesButton opens a URL for every flag that is set.
		showCalnorel = true;
		//Если показывают облако
		if ( showCloudText == false && (showMeldeNix == true || showSelbera == true) ) {
			showCloudText = true;
			showSelbera = false;
			showMeldeNix = false;
		}
		//Определяем метку
		if ( MyVars.Rus == true ) {AuthorCloudText.text = "Перейти на сайт GamesPortal.example?";}
		if ( MyVars.Ukr == true ) {AuthorCloudText.text = "Відвідати сайт GamesPortal.example?";}
		if ( MyVars.Eng == true ) {AuthorCloudText.text = "Visit the GamesPortal.example site?";}
		if ( MyVars.Esp == true ) {AuthorCloudText.text = "Ir a la página web GamesPortal.example?";}
		//Звук
		audio.PlayOneShot(Tin, 0.1f);
		//Определяем состояние неактивных
		showSelbera = false;
		showMeldeNix = false;
	}

	//Кнопка открытия ссылки на второй сайт
	public void ClickAuthMeldeNix () {
		// Mirrors ClickAuthCalnorel for the second site flag.
		showMeldeNix = true;
		//Если показывают облако
		if ( showCloudText == false && (showCalnorel == true || showSelbera == true) ) {
			showCloudText = true;
			showSelbera = false;
			showCalnorel = false;
		}
		//Определяем метку
		if ( MyVars.Rus == true ) {AuthorCloudText.text = "Перейти на сайт KidsStudio.example?";}
		if ( MyVars.Ukr == true ) {AuthorCloudText.text = "Відвідати сайт KidsStudio.example?";}
		if ( MyVars.Eng == true ) {AuthorCloudText.text = "Visit the KidsStudio.example site?";}
		if ( MyVars.Esp == true ) {AuthorCloudText.text = "Ir a la página web KidsStudio.example?";}
		//Звук
		audio.PlayOneShot(Tin, 0.1f);
		//Определяем состояние неактивных
		showSelbera = false;
		showCalnorel = false;
	}

	//Кнопка открытия ссылки на третий сайт
	public void ClickAuthSelbera () {
		// Mirrors ClickAuthCalnorel for the third site flag.
		showSelbera = true;
		//Если показывают облако
		if ( showCloudText == false && (showMeldeNix == true || showCalnorel == true) ) {
			showCloudText = true;
			showCalnorel = false;
			showMeldeNix = false;
		}
		//Определяем метку
		if ( MyVars.Rus == true ) {AuthorCloudText.text = "Перейти на сайт ArtStudio.example?";}
		if ( MyVars.Ukr == true ) {AuthorCloudText.text = "Відвідати сайт ArtStudio.example?";}
		if ( MyVars.Eng == true ) {AuthorCloudText.text = "Visit the ArtStudio.example site?";}
		if ( MyVars.Esp == true ) {AuthorCloudText.text = "Ir a la página web ArtStudio.example?";}
		//Звук
		audio.PlayOneShot(Tin, 0.1f);
		//Определяем состояние неактивных
		showCalnorel = false;
		showMeldeNix = false;
	}

	//Нажали кнопку - Нет
	public void ClickAuthNoButton () {
		showCloudText = false;
		//Звук
		audio.PlayOneShot(Click);
	}

	//Нажали кнопку - Да
	public void ClickAuthYesButton () {
		//Звук
		audio.PlayOneShot(Click);
		//Закрываем окно с "да" и "нет"
		showCloudText = false;
		//Если включен лейбл второго сайта
		if ( showMeldeNix == true ) {Application.OpenURL("http://kidsstudio.example/");}
		//Если включен лейбл первого сайта
		if ( showCalnorel == true ) {Application.OpenURL("http://www.gamesportal.example");}
		//Если показывается иконка третьего сайта
		if ( showSelbera == true ) {Application.OpenURL("http://artstudio.example/");}
	}

	//Открытие экрана политики
	public void ClickOpenPolicy () {
		//Звук
		audio.PlayOneShot(Click);
		//Управление
		OpenPolicyButton.gameObject.SetActive(false);
		PolicyBack.gameObject.SetActive(true);
		//Если ползунок не наверху
		if ( PolicyScroll.value != 1 ) {
			PolicyScroll.value = 1;
		}
	}

	//Закрытие экрана политики
	public void ClickClosePolicy () {
		//Звук
		audio.PlayOneShot(Click);
		//Управление
		PolicyBack.gameObject.SetActive(false);
		OpenPolicyButton.gameObject.SetActive(true);
	}

	//Включает меню подсказки
	public void ShowTipArrow () {
		// Once wasClickIco is set, Update makes the icon follow the cloud text instead of
		// blinking.
		showHint = true;
		wasClickIco = true;
		//Звук
		audio.PlayOneShot(Tin, 0.1f);
	}

	//Включает или выключает слой, на который переходят для авторов
	public void SwitchCanvas () {
		if ( AuthorScreen == false ) {
			//Прячем баннер
			if ( Application.platform == RuntimePlatform.Android && !MyVars.isPremiumVersion ) {bannerView.Hide ();}

			//Для одетых по слоям предметов
			WearedClothes = GameObject.FindGameObjectsWithTag("wearedtag");
			foreach ( GameObject cloth in WearedClothes ) {
				cloth.gameObject.SetActive(false);
			}
			//Одетые по слоям предметы
			UnWearedClothes = GameObject.FindGameObjectsWithTag("unwearedtag");
			foreach ( GameObject cloth in UnWearedClothes ) {
				cloth.gameObject.SetActive(false);
			}

			//Запуск
			AuthorScreen = true;
			//Звук
			audio.PlayOneShot(Tin, 0.1f);
		} else {
			//Если авторская реклама ещё не была перекрыта, она появляется
			if ( isAdvWasClosed == false && Application.platform == RuntimePlatform.Android && !MyVars.isPremiumVersion ) {
				// A banner destroyed by ClickCloseAdvert is not shown again, because
				// isAdvWasClosed stays true.
				bannerView.Show();
			}

			//Для одетых по слоям предметов
			foreach ( GameObject cloth in WearedClothes ) {
				cloth.gameObject.SetActive(true);
			}
			//Одетые по слоям предметы
			foreach ( GameObject cloth in UnWearedClothes ) {
				cloth.gameObject.SetActive(true);
			}

			//Запуск
			AuthorScreen = false;
			//Звук
			audio.PlayOneShot(Tin, 0.1f);
		}
	}

	//Открывает текстовую карту
	public void OpenGreatings () {
		audio.PlayOneShot(Click);
		GreatingCard.gameObject.SetActive(true);
	}

	//Выпадающее меню
	public void ToggleMenu () {
		if ( showMenu == false ) {
			showMenu = true;
			// Buttons restart from -70 so that Update slides them out to their targets. Language
			// buttons are placed at their final X at once, and only in reading mode.
			ExitY = -70;
			GalleryY = -70;
			ReloadY = -70;
			SoundY = -70;
			HardnessY = -70;
			audio.PlayOneShot(Max);
			if ( MyVars.canRead == true ) {
				RusX = 170;
				EngX = 270;
				UkrX = 370;
				EspX = 470;
			}
		} else {
			showMenu = false;
			audio.PlayOneShot(Min);
			// -200 is the hidden X for the language buttons, the same value HideLangs ends on.
			RusX = -200;
			EngX = -200;
			UkrX = -200;
			EspX = -200;
		}
	}

	//Перезагрузка уровня
	public void RenevScene () {
		StartCoroutine("Reload");
	}

	//Проверка на интернет
	public bool CheckForInternetConnection()
	{
		try
		{
			// This call is synchronous and blocks the caller until the request opens or fails. Any
			// exception, including having no network, returns false.
			using (WebClient client = new WebClient())
				using (client.OpenRead("http://www.google.com"))
					return true;
		}
		catch
		{
			return false;
		}
	}

	//Закрытие игры
	public void CloseGame () {
		audio.PlayOneShot(Click);
		RateUsBackground.gameObject.SetActive(true);
	}

	//Переход в галерею
	public void GoToGallery () {
		// Прячем баннер
		if ( Application.platform == RuntimePlatform.Android && !MyVars.isPremiumVersion ) {bannerView.Hide ();}
		audio.PlayOneShot(Click);
		AutoFade.LoadLevel (9,0.2F,0.2F,Color.white);
	}

	public void SwitchRusLang () {
		audio.PlayOneShot(Click);
		MyVars.Rus = true;
		MyVars.Eng = false;
		MyVars.Ukr = false;
		MyVars.Esp = false;
		// Saved under Lang as Rus, Ukr, Eng or Esp. Each switch sets its own flag and clears the
		// other three.
		PlayerPrefs.SetString("Lang","Rus");
	}

	public void SwitchUkrLang () {
		audio.PlayOneShot(Click);
		MyVars.Ukr = true;
		MyVars.Rus = false;
		MyVars.Eng = false;
		MyVars.Esp = false;
		PlayerPrefs.SetString("Lang","Ukr");
	}

	public void SwitchEngLang () {
		audio.PlayOneShot(Click);
		MyVars.Eng = true;
		MyVars.Rus = false;
		MyVars.Ukr = false;
		MyVars.Esp = false;
		PlayerPrefs.SetString("Lang","Eng");
	}

	public void SwitchEspLang () {
		audio.PlayOneShot(Click);
		MyVars.Esp = true;
		MyVars.Eng = false;
		MyVars.Rus = false;
		MyVars.Ukr = false;
		PlayerPrefs.SetString("Lang","Esp");
	}

	//Смена сложности
	public void SwitchHardness () {
		//Если мы должны перейти на чтение
		if ( MyVars.canRead == false ) {
			audio.PlayOneShot(AdultLaugh);
			MyVars.canRead = true;
			// Reading mode is saved as Read = "1". Turning it off deletes the key rather than
			// storing another value.
			PlayerPrefs.SetString("Read","1");
			HardnessBut.image.sprite = AdultLevelSprite;
			// Language buttons start at 70 so that ShowLangs slides them out from there in 10
			// steps.
			RusX = 70;
			EngX = 70;
			UkrX = 70;
			EspX = 70;
			StartCoroutine("ShowLangs");
		} else {
			audio.PlayOneShot(BabyLaugh);
			MyVars.canRead = false;
			PlayerPrefs.DeleteKey("Read");
			HardnessBut.image.sprite = BabyLevelSprite;
			// HideLangs slides the buttons back to 70 and then parks them at -200.
			StartCoroutine("HideLangs");
		}
	}
	public void HardnessLevelNormal () {
		// The sprite variant follows canRead, so the button shows the current mode in its normal,
		// hovered and pressed states.
		if ( MyVars.canRead == false ) {
			HardnessBut.image.sprite = BabyLevelSprite;
		} else {
			HardnessBut.image.sprite = AdultLevelSprite;
		}
	}
	public void HardnessLevelHovered () {
		if ( MyVars.canRead == false ) {
			HardnessBut.image.sprite = BabyLevelSpriteHovered;
		} else {
			HardnessBut.image.sprite = AdultLevelSpriteHovered;
		}
	}
	public void HardnessLevelPressed () {
		if ( MyVars.canRead == false ) {
			HardnessBut.image.sprite = BabyLevelSpritePressed;
		} else {
			HardnessBut.image.sprite = AdultLevelSpritePressed;
		}
	}

	//Смена громкости звука
	public void SwitchVolume () {
		//Если играет
		if ( AudioListener.volume != 0  ) {
			// This toggles the global listener volume. Any non-zero value counts as on, and it is
			// restored to 1 rather than its earlier level.
			SoundBut.image.sprite = SoundOffSprite;
			AudioListener.volume = 0;
		} else {
		//Если не играет
			SoundBut.image.sprite = SoundOnSprite;
			AudioListener.volume = 1;
		}
	}
	public void SoundButtonNormal () {
		//Если не играет
		if ( AudioListener.volume == 0 ) {
			SoundBut.image.sprite = SoundOffSprite;
		} else {
		//Если играет
			SoundBut.image.sprite = SoundOnSprite;
		}
	}
	public void SoundButtonHovered () {
		//Если не играет
		if ( AudioListener.volume == 0  ) {
			SoundBut.image.sprite = SoundOffSpriteHovered;
		} else {
		//Если играет
			SoundBut.image.sprite = SoundOnSpriteHovered;
		}
	}
	public void SoundButtonPressed () {
		//Если не играет
		if ( AudioListener.volume == 0 ) {
			SoundBut.image.sprite = SoundOffSpritePressed;
		} else {
		//Если играет
			SoundBut.image.sprite = SoundOnSpritePressed;
		}
	}


	//Закрывает рекламу на экране
	public void ClickCloseAdvert () {
		//Звук
		audio.PlayOneShot(Click);
		//Закрываем
		AdvertCloseButton.gameObject.SetActive(false);
		//Уничтожаем
		if ( Application.platform == RuntimePlatform.Android && !MyVars.isPremiumVersion ) {bannerView.Destroy();}
		// SwitchCanvas reads this so the destroyed banner is not shown again.
		isAdvWasClosed = true;
	}

	//Ссылка на пополнение фонда
	public void ClickBuyClothesButton () {
		//Звук
		audio.PlayOneShot(Click);
		//Закрываем
		AdvertCloseButton.gameObject.SetActive(false);
		BuyClothesButton.gameObject.SetActive(false);
		//Открываем ссылку
		Application.OpenURL("http://kidsstudio.example/igry-2/pomogite-kupit-novuyu-odezhdu.html");
	}

	//Примерка чепчика
	public void SpawnCap () {
		// Toggle: the cap is spawned only when neither Cap_1_un nor Cap_1 exists; otherwise both
		// are destroyed. The fixed names matter because items are looked up with GameObject.Find.
		if ( !GameObject.Find("Cap_1_un") && !GameObject.Find("Cap_1") ) {
			GameObject caps = Instantiate(Resources.Load("Prefabes/CapPrefab")) as GameObject;
			caps.name = "Cap_1";
			//Обязательно удаляем зимнюю шапку, если она одета
			if ( GameObject.Find("WinterHat_1") ) {
				Destroy(GameObject.Find("WinterHat_1"));
			}
			//Обязательно удаляем спортивный шлем, если он одет
			if ( GameObject.Find("SportHelmet_1") ) {
				Destroy(GameObject.Find("SportHelmet_1"));
			}
			//Вешаем метку, чтобы при спавне нового предмета одежды, заменился этот
			DragPrefabsByImya.weared = true;
		} else {
			Destroy(GameObject.Find("Cap_1_un"));
			Destroy(GameObject.Find("Cap_1"));
		}
	}
	//Спавним зимнюю шапку
	public void SpawnWinterHat () {
		// Same toggle as SpawnCap, with the cap and helmet removed instead.
		if ( !GameObject.Find("WinterHat_1_un") && !GameObject.Find("WinterHat_1") ) {
			GameObject winterhats = Instantiate(Resources.Load("Prefabes/WinterHatPrefab")) as GameObject;
			winterhats.name = "WinterHat_1";
			//Обязательно удаляем обычную шапку, если она одета
			if ( GameObject.Find("Cap_1") ) {
				Destroy(GameObject.Find("Cap_1"));
			}
			//Обязательно удаляем спортивный шлем, если он одет
			if ( GameObject.Find("SportHelmet_1") ) {
				Destroy(GameObject.Find("SportHelmet_1"));
			}
			//Вешаем метку, чтобы при спавне нового предмета одежды, заменился этот
			DragPrefabsByImya.weared = true;
		} else {
			Destroy(GameObject.Find("WinterHat_1_un"));
			Destroy(GameObject.Find("WinterHat_1"));
		}
	}

	//Спавним круглые очки
	public void SpawnRoundGlasses () {
		if ( !GameObject.Find("Sunglasses_1_un") && !GameObject.Find("Sunglasses_1") ) {
			GameObject roundGlasses = Instantiate(Resources.Load("Prefabes/SunglassesPrefab")) as GameObject;
			roundGlasses.name = "Sunglasses_1";
			//Обязательно удаляем другие очки
			Destroy(GameObject.Find("BeachGlasses_1"));
			Destroy(GameObject.Find("BaseGlass_1"));
			Destroy(GameObject.Find("HolidayMask_1"));
			//Вешаем метку, чтобы при спавне нового предмета одежды, заменился этот
			DragPrefabsByImya.weared = true;
		} else {
			Destroy(GameObject.Find("Sunglasses_1_un"));
			Destroy(GameObject.Find("Sunglasses_1"));
		}
	}
}
