/*
 * Toggles outfit pieces on the dressed character, runs the Android banner ad, and drives scene
 * changes with fades and coroutines. Each Spawn method checks for the item's scene name and the
 * same name with "_un" appended. When neither is found it instantiates the prefab from Resources,
 * removes the items it cannot be worn with and sets DragPrefabsByImya.weared; otherwise it
 * destroys both names. Items are tracked only by GameObject names found with GameObject.Find, so
 * every name given here must match the names searched for. RequestBanner creates bannerView, which
 * Wait and Reload later hide on Android for non-premium players, so on that platform it must run
 * before them. Wait fades out and loads a season scene chosen by the season string, Reload sets
 * MyVars.Level from saved screenshot files and returns to scene 0, and TipWait and FadeOurAdvert
 * are timers that change UI state fields.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour {

    // ============================== ОДЕЖДА ==============================
    // ============ НОСКИ ============ //
    public void SpawnJapanSocks()
    {
        // Spawns only when neither "JapSocks_1_un" nor "JapSocks_1" is found, using Unity's
        // implicit bool test on the Find result. GameObject.Find sees active objects only, so an
        // inactive copy counts as absent and another copy would be spawned.
        if (!GameObject.Find("JapSocks_1_un") && !GameObject.Find("JapSocks_1"))
        {
            // Resources.Load searches a Resources folder for "Prefabes/JapSocksPrefab". If nothing
            // is found, Instantiate throws here, before any other item has been destroyed or
            // replaced.
            GameObject go = Instantiate(Resources.Load("Prefabes/JapSocksPrefab")) as GameObject;
            // Renaming drops the "(Clone)" suffix Unity adds to instances, so the toggle test
            // above and the conflict lists in the other Spawn methods can find this exact name.
            go.name = "JapSocks_1";
            // - Зимние носки
            Destroy(GameObject.Find("WinterSocks_1"));
            // НОСКИ
            Destroy(GameObject.Find("Socks_1"));
            // ШКОЛЬНЫЕ НОСКИ
            Destroy(GameObject.Find("SchoolSocks_1"));
            // ОБУВЬ
            if (GameObject.Find("Shoes_1"))
            {
                // Each shoe that is being worn is destroyed and a fresh instance of the same
                // prefab is created under the same name, so afterwards that shoe is a newer object
                // than the socks. Destroy is deferred to the end of the frame, so until then Find
                // may still return the old instance.
                Destroy(GameObject.Find("Shoes_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/ShoesPrefab")) as GameObject;
                boot.name = "Shoes_1";
            }
            // - Пляжные обувь
            if (GameObject.Find("HolidayShoes_1"))
            {
                Destroy(GameObject.Find("HolidayShoes_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/HolidayShoesPrefab")) as GameObject;
                boot.name = "HolidayShoes_1";
            }
            // - Зимняя обувь
            if (GameObject.Find("Boots_1"))
            {
                Destroy(GameObject.Find("Boots_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/BootsPrefab")) as GameObject;
                boot.name = "Boots_1";
            }
            // - Осенняя обувь
            if (GameObject.Find("BaseBoots_1"))
            {
                Destroy(GameObject.Find("BaseBoots_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/BaseBootsPrefab")) as GameObject;
                boot.name = "BaseBoots_1";
            }
            // - Дождевые коричневые сапожки
            if (GameObject.Find("RainBootsBrown_1"))
            {
                Destroy(GameObject.Find("RainBootsBrown_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/RainBootsBrownPrefab")) as GameObject;
                boot.name = "RainBootsBrown_1";
            }
            // - Дождевые красные сапожки
            if (GameObject.Find("RainBootsRed_1"))
            {
                Destroy(GameObject.Find("RainBootsRed_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/RainBootsRedPrefab")) as GameObject;
                boot.name = "RainBootsRed_1";
            }
            // - Кроссовки
            if (GameObject.Find("SportSneakers_1"))
            {
                Destroy(GameObject.Find("SportSneakers_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/SportSneakersPrefab")) as GameObject;
                boot.name = "SportSneakers_1";
            }
            // - Школьные туфельки
            if (GameObject.Find("SchoolShoes_1"))
            {
                Destroy(GameObject.Find("SchoolShoes_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/SchoolShoesPrefab")) as GameObject;
                boot.name = "SchoolShoes_1";
            }
            // - Японская обувь
            if (GameObject.Find("JapShoes_1"))
            {
                Destroy(GameObject.Find("JapShoes_1"));
                GameObject boot = Instantiate(Resources.Load("Prefabes/JapShoesPrefab")) as GameObject;
                boot.name = "JapShoes_1";
            }
            // weared is set only on the spawn path. The removal path in the else branch leaves it
            // unchanged, and the same holds in every Spawn method below.
            DragPrefabsByImya.weared = true;
        }
        else
        {
            // Reached when either name is present. Both names are targeted so the item disappears
            // whichever of the two forms it currently has.
            Destroy(GameObject.Find("JapSocks_1_un"));
            Destroy(GameObject.Find("JapSocks_1"));
        }
    }

    // ============ ОБУВЬ ============ //
    public void SpawnJapanShoes()
    {
        // Removes every other shoe name, including IndiaShoes_1, but leaves socks on. For example,
        // with Boots_1 worn the first call gives JapShoes_1 and destroys the boots; a second call
        // destroys JapShoes_1 and leaves no shoes, because the boots are not restored.
        if (!GameObject.Find("JapShoes_1_un") && !GameObject.Find("JapShoes_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/JapShoesPrefab")) as GameObject;
            got.name = "JapShoes_1";
            // ОБУВЬ
            Destroy(GameObject.Find("Shoes_1"));
            // - Зимняя обувь
            Destroy(GameObject.Find("Boots_1"));
            // - Осенняя обувь
            Destroy(GameObject.Find("BaseBoots_1"));
            // - Дождевые красные сапожки
            Destroy(GameObject.Find("RainBootsRed_1"));
            // - Дождевые коричневые сапожки
            Destroy(GameObject.Find("RainBootsBrown_1"));
            // - Пляжные обувь
            Destroy(GameObject.Find("HolidayShoes_1"));
            // - Кроссовки
            Destroy(GameObject.Find("SportSneakers_1"));
            // - Школьные туфельки
            Destroy(GameObject.Find("SchoolShoes_1"));
            // - Индийские туфельки
            Destroy(GameObject.Find("IndiaShoes_1"));
            DragPrefabsByImya.weared = true;
        }
        else
        {
            // ОБУВЬ
            Destroy(GameObject.Find("JapShoes_1_un"));
            Destroy(GameObject.Find("JapShoes_1"));
        }
    }



    // ============ ИНДИЙСКАЯ ОБУВЬ ============ //
    public void SpawnIndiaShoes()
    {
        // Same shape as SpawnJapanShoes, but JapShoes_1 is in the conflict list and the India
        // names are the ones toggled.
        if (!GameObject.Find("IndiaShoes_1_un") && !GameObject.Find("IndiaShoes_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/IndiaShoesPrefab")) as GameObject;
            got.name = "IndiaShoes_1";
            // ОБУВЬ
            Destroy(GameObject.Find("Shoes_1"));
            // - Зимняя обувь
            Destroy(GameObject.Find("Boots_1"));
            // - Осенняя обувь
            Destroy(GameObject.Find("BaseBoots_1"));
            // - Дождевые красные сапожки
            Destroy(GameObject.Find("RainBootsRed_1"));
            // - Дождевые коричневые сапожки
            Destroy(GameObject.Find("RainBootsBrown_1"));
            // - Пляжные обувь
            Destroy(GameObject.Find("HolidayShoes_1"));
            // - Кроссовки
            Destroy(GameObject.Find("SportSneakers_1"));
            // - Школьные туфельки
            Destroy(GameObject.Find("SchoolShoes_1"));
            // - Японская обувь
            Destroy(GameObject.Find("JapShoes_1"));
            DragPrefabsByImya.weared = true;
        }
        else
        {
            // ОБУВЬ
            Destroy(GameObject.Find("IndiaShoes_1_un"));
            Destroy(GameObject.Find("IndiaShoes_1"));
        }
    }
    // - Зонтик
    public void SpawnUmbrella()
    {
        // The umbrella removes the skates and the snowboard. SpawnSportSkate and SpawnSnowboard
        // each remove Umbrella_1 in turn, so no two of these three items stay on together.
        if (!GameObject.Find("Umbrella_1_un") && !GameObject.Find("Umbrella_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/UmbrellaPrefab")) as GameObject;

            got.name = "Umbrella_1";

            // - Роллеры
            Destroy(GameObject.Find("SportSkate_1"));
            // - Сноуборд
            Destroy(GameObject.Find("SnowBoard_1"));

            DragPrefabsByImya.weared = true;
        }
        else
        {
            Destroy(GameObject.Find("Umbrella_1_un"));
            Destroy(GameObject.Find("Umbrella_1"));
        }
    }

    // - Сноуборд
    public void SpawnSnowboard()
    {
        // The snowboard has the widest conflict list here: both beach bags, the bouquet bag, the
        // fan, the skates and the umbrella.
        if (!GameObject.Find("SnowBoard_1_un") && !GameObject.Find("SnowBoard_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/SnowBoardPrefab")) as GameObject;

            got.name = "SnowBoard_1";

            // - Пляжная сумка
            Destroy(GameObject.Find("BeachBag_1"));
            // - Пляжная сумка с принтами
            Destroy(GameObject.Find("BeachBagNew_1"));
            // - Сумка с букетом
            Destroy(GameObject.Find("BaseBag_1"));
            // - Вентилятор
            Destroy(GameObject.Find("HolidayFan_1"));
            // - Роллеры
            Destroy(GameObject.Find("SportSkate_1"));
            // - Зонтик
            Destroy(GameObject.Find("Umbrella_1"));

            DragPrefabsByImya.weared = true;
        }
        else
        {
            Destroy(GameObject.Find("SnowBoard_1_un"));
            Destroy(GameObject.Find("SnowBoard_1"));
        }
    }

    // - Пляжная сумка
    public void SpawnBeachBag()
    {
        // Both the toggle test and the spawned name use the BeachBagNew names, while "BeachBag_1"
        // is only removed as a conflict. Calling this therefore never toggles the BeachBag_1
        // object itself.
        if (!GameObject.Find("BeachBagNew_1_un") && !GameObject.Find("BeachBagNew_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/BeachBagNewPrefab")) as GameObject;

            got.name = "BeachBagNew_1";

            // - Сноуборд
            Destroy(GameObject.Find("SnowBoard_1"));
            // - Пляжная сумка с принтами
            Destroy(GameObject.Find("BeachBag_1"));
            // - Сумка с букетом
            Destroy(GameObject.Find("BaseBag_1"));
            // - Вентилятор
            Destroy(GameObject.Find("HolidayFan_1"));

            DragPrefabsByImya.weared = true;
        }
        else
        {
            Destroy(GameObject.Find("BeachBagNew_1_un"));
            Destroy(GameObject.Find("BeachBagNew_1"));
        }
    }

    // - Сумка с букетом
    public void SpawnBaseBag()
    {
        // Same toggle shape. The bouquet bag removes the snowboard, both beach bags and the fan;
        // each of those removes BaseBag_1 in turn.
        if (!GameObject.Find("BaseBag_1_un") && !GameObject.Find("BaseBag_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/BaseBagPrefab")) as GameObject;

            got.name = "BaseBag_1";

            // - Сноуборд
            Destroy(GameObject.Find("SnowBoard_1"));
            // - Пляжная сумка
            Destroy(GameObject.Find("BeachBag_1"));
            // - Пляжная сумка с принтами
            Destroy(GameObject.Find("BeachBagNew_1"));
            // - Вентилятор
            Destroy(GameObject.Find("HolidayFan_1"));

            DragPrefabsByImya.weared = true;
        }
        else
        {
            Destroy(GameObject.Find("BaseBag_1_un"));
            Destroy(GameObject.Find("BaseBag_1"));
        }
    }

    // - Вентилятор
    public void SpawnFan()
    {
        // The fan excludes the same four hand items that the bags exclude.
        if (!GameObject.Find("HolidayFan_1_un") && !GameObject.Find("HolidayFan_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/HolidayFanPrefab")) as GameObject;

            got.name = "HolidayFan_1";

            // - Сноуборд
            Destroy(GameObject.Find("SnowBoard_1"));
            // - Пляжная сумка
            Destroy(GameObject.Find("BeachBag_1"));
            // - Пляжная сумка с принтами
            Destroy(GameObject.Find("BeachBagNew_1"));
            // - Сумка с букетом
            Destroy(GameObject.Find("BaseBag_1"));

            DragPrefabsByImya.weared = true;
        }
        else
        {
            Destroy(GameObject.Find("HolidayFan_1_un"));
            Destroy(GameObject.Find("HolidayFan_1"));
        }
    }

    // - Наколенники
    public void SpawnSportKnees()
    {
        // Knee pads remove the trousers, skirt, kimono, Indian skirt and sari.
        if (!GameObject.Find("SportKnees_1_un") && !GameObject.Find("SportKnees_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/SportKneesPrefab")) as GameObject;

            got.name = "SportKnees_1";

            // Here weared is set before the destroys. The order has no effect, because the
            // assignment does not depend on them and Destroy only takes effect at the end of the
            // frame.
            DragPrefabsByImya.weared = true;

            // - Брюки
            Destroy(GameObject.Find("Pants_1"));
            // - Юбка
            Destroy(GameObject.Find("HolidaySkirt_1"));
            // - Кимоно
            Destroy(GameObject.Find("JapKimono_1"));
            // - Индийская юбка
            Destroy(GameObject.Find("IndiaSkirt_1"));
            // - Индийский сари
            Destroy(GameObject.Find("IndiaSari_1"));
        }
        else
        {
            Destroy(GameObject.Find("SportKnees_1_un"));
            Destroy(GameObject.Find("SportKnees_1"));
        }
    }
    // - Спортивные налокотники
    public void SpawnSportElbow()
    {
        // Elbow pads remove the bolero, jacket, kimono, Indian skirt and sari. The kimono and the
        // two Indian items are also in the knee-pad list, so either pad takes them off.
        if (!GameObject.Find("SportElbow_1_un") && !GameObject.Find("SportElbow_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/SportElbowPrefab")) as GameObject;

            got.name = "SportElbow_1";

            DragPrefabsByImya.weared = true;

            // - Болеро
            Destroy(GameObject.Find("HolidayBolero_1"));
            // - Куртка
            Destroy(GameObject.Find("Jacket_1"));
            // - Кимоно
            Destroy(GameObject.Find("JapKimono_1"));
            // - Индийская юбка
            Destroy(GameObject.Find("IndiaSkirt_1"));
            // - Индийский сари
            Destroy(GameObject.Find("IndiaSari_1"));
        }
        else
        {
            Destroy(GameObject.Find("SportElbow_1_un"));
            Destroy(GameObject.Find("SportElbow_1"));
        }
    }
    // - Роллеры
    public void SpawnSportSkate()
    {
        // The skates remove the snowboard and the umbrella, matching the lists in those two
        // methods.
        if (!GameObject.Find("SportSkate_1_un") && !GameObject.Find("SportSkate_1"))
        {
            GameObject got = Instantiate(Resources.Load("Prefabes/SportSkatePrefab")) as GameObject;

            got.name = "SportSkate_1";

            // - Сноуборд
            Destroy(GameObject.Find("SnowBoard_1"));
            // - Зонтик
            Destroy(GameObject.Find("Umbrella_1"));

            DragPrefabsByImya.weared = true;
        }
        else
        {
            Destroy(GameObject.Find("SportSkate_1_un"));
            Destroy(GameObject.Find("SportSkate_1"));
        }
    }

    // ===================== РЕКЛАМА ===================== //
    public void RequestBanner()
    {
        // The banner is built only on Android for non-premium players; on other platforms or for
        // premium players this method does nothing and bannerView is not assigned here.
        if (Application.platform == RuntimePlatform.Android && MyVars.isPremiumVersion == false)
        {
            string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
            // Assigns the shared bannerView field that Wait and Reload later call Hide on. It uses
            // the standard banner size anchored to the bottom of the screen.
            bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
            // Called when an ad request has successfully loaded.
            bannerView.OnAdLoaded += HandleOnAdLoaded;
            // Create an ad request.
            AdRequest request = new AdRequest.Builder()
                .SetGender(Gender.Female)
                .TagForChildDirectedTreatment(true)
                .Build();

            // Load the banner with the request.
            bannerView.LoadAd(request);
            bannerView.Show();
            // Whatever Show did above, this if decides the final visibility: AuthorScreen true
            // hides the banner, and false shows it.
            if (AuthorScreen == false)
            {
                bannerView.Show();
            }
            else
            {
                bannerView.Hide();
            }
        }
    }

    /// <summary>
    /// Subscribed in RequestBanner. It enables the advert close button only once an ad has actually
    /// loaded, so a failed load leaves the button as it was.
    /// </summary>
    public void HandleOnAdLoaded(object sender, System.EventArgs args)
    {
        AdvertCloseButton.gameObject.SetActive(true);
    }

    // ============================== СМЕНА УРОВНЯ ==============================
    IEnumerator Wait()
    {
        // Hide is called under the same Android and non-premium test that RequestBanner uses to
        // create bannerView. The field is therefore only set here if RequestBanner ran earlier in
        // this scene.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (MyVars.isPremiumVersion == false)
            {
                bannerView.Hide();
            }
        }

        // Set at the start of the coroutine, before the fade begins.
        goToNextLevel = true;

        // GetComponent returns null if MainCanvasImage has no CanvasGroup, and then the property
        // writes below throw.
        CanvasGroup GamePlayGroup = MainCanvasImage.GetComponent<CanvasGroup>();

        // ============ ВЫКЛЮЧАЕМ ТАЧИ ============ //
        GamePlayGroup.blocksRaycasts = false;
        // With raycasts blocked and interaction off, touches and clicks no longer reach the
        // gameplay canvas controls while it fades out.
        GamePlayGroup.interactable = false;
        // The group's alpha is copied from MainAlpha once, here. The loop below changes only the
        // MainAlpha field, not the group.
        GamePlayGroup.alpha = MainAlpha;

        // Plays LeaveDressingRoom once at volume 0.2 without stopping other sounds on this
        // AudioSource.
        GetComponent<AudioSource>().PlayOneShot(LeaveDressingRoom, 0.2f);

        // With MainAlpha at 1, this runs about ten passes of minus 0.1, each followed by a 0.1 s
        // wait, so roughly one second. Float steps can leave it slightly below zero when it ends.
        while(MainAlpha > 0.0f)
        {
            MainAlpha -= 0.1f;
            yield return new WaitForSeconds(0.1f);
        }

        // These are separate if blocks, but a string can equal only one of the literals, so at
        // most one load runs. The mapping is Зима 2, Осень 3, Лето 4, Бал 5, Библиотека 6, Школа 7
        // and Спорт 8. Any other season loads nothing, but the counters below are still reset.
        if (season == "Спорт")
        {
            AutoFade.LoadLevel(8, 0.5f, 0.5f, Color.white);
        }

        if (season == "Школа")
        {
            AutoFade.LoadLevel(7, 0.5f, 0.5f, Color.white);
        }

        if (season == "Библиотека")
        {
            AutoFade.LoadLevel(6, 0.5f, 0.5f, Color.white);
        }

        if (season == "Бал")
        {
            AutoFade.LoadLevel(5, 0.5f, 0.5f, Color.white);
        }

        if (season == "Лето")
        {
            AutoFade.LoadLevel(4, 0.5f, 0.5f, Color.white);
        }

        if (season == "Осень")
        {
            AutoFade.LoadLevel(3, 0.5f, 0.5f, Color.white);
        }

        if (season == "Зима")
        {
            AutoFade.LoadLevel(2, 0.5f, 0.5f, Color.white);
        }

        // The per-season weared counters are zeroed after the load call, in every case.
        wearedWinter = 0;
        wearedAutumn = 0;
        wearedSummer = 0;
        wearedHoliday = 0;
        wearedLibrary = 0;
        wearedSchool = 0;
        wearedSport = 0;
    }

    // ============================== ВЫХОД ИЗ ПЕРЕОДЕВАЛКИ ==============================
    IEnumerator Reload()
    {
        // The Windows player and the Windows editor share this branch.
        if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
        {
            // ============ ЗАГРУЗКА СКРИНШОТОВ ============ //
            System.IO.Directory.CreateDirectory("C:/DressFreedaScreenShots");
            // CreateDirectory just above does nothing if the folder already exists, so these
            // GetFiles calls always have a folder to search. Each pattern matches names that
            // contain "Screenshot" and end with the season word plus ".jpg".
            WinterScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*Winter.jpg");
            AutumnScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*Autumn.jpg");
            BeachScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*Beach.jpg");
            HolidayScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*Holiday.jpg");
            LibraryScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*Library.jpg");
            SchoolScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*School.jpg");
            SportScreenshots = Directory.GetFiles(@"C:/DressFreedaScreenShots/", "*Screenshot*Sport.jpg");

            // The categories are read in order: Winter, Autumn, Beach, Holiday, Library, School,
            // Sport. All present gives 0; otherwise the level marks where the run of present
            // categories stops: 130, 110, 90, 70, 50, 30, or 10 when none are present. For
            // example, Winter and Autumn files with nothing else gives 50. A set that is not such
            // a run, such as Autumn without Winter, matches no branch, and MyVars.Level keeps its
            // previous value.
            if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 && 
                LibraryScreenshots.Length > 0 && SchoolScreenshots.Length > 0 && SportScreenshots.Length > 0)
            {
                // ============ ВЕРСИЯ ИГРЫ ПОЛНАЯ ============ //
                MyVars.Level = 0;
            }

            else if(WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length > 0 && SchoolScreenshots.Length > 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "SPORT" ============ //
                MyVars.Level = 130;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length > 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "SCHOOL" ============ //
                MyVars.Level = 110;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "LIBRARY" ============ //
                MyVars.Level = 90;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "HOLIDAY" ============ //
                MyVars.Level = 70;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length == 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "BEACH" ============ //
                MyVars.Level = 50;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length == 0 && BeachScreenshots.Length == 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "AUTUMN" ============ //
                MyVars.Level = 30;
            }

            else if (WinterScreenshots.Length == 0 && AutumnScreenshots.Length == 0 && BeachScreenshots.Length == 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "WINTER" ============ //
                MyVars.Level = 10;
            }
        }

        // This is a separate if rather than an else. On Android it hides the banner under the same
        // test RequestBanner uses, then repeats the scan in "sdcard/DCIM".
        if (Application.platform == RuntimePlatform.Android)
        {
            if (MyVars.isPremiumVersion == false)
            {
                bannerView.Hide();
            }
            // ============ ЗАГРУЗКА СКРИНШОТОВ ============ //
            WinterScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*Winter.jpg");
            AutumnScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*Autumn.jpg");
            BeachScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*Beach.jpg");
            HolidayScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*Holiday.jpg");
            LibraryScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*Library.jpg");
            SchoolScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*School.jpg");
            SportScreenshots = Directory.GetFiles(@"sdcard/DCIM", "*Screenshot*Sport.jpg");

            // Same mapping from present categories to MyVars.Level as in the Windows branch,
            // including leaving the level unchanged when the files form no run.
            if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length > 0 && SchoolScreenshots.Length > 0 && SportScreenshots.Length > 0)
            {
                // ============ ВЕРСИЯ ИГРЫ ПОЛНАЯ ============ //
                MyVars.Level = 0;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length > 0 && SchoolScreenshots.Length > 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "SPORT" ============ //
                MyVars.Level = 130;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length > 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "SCHOOL" ============ //
                MyVars.Level = 110;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length > 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "LIBRARY" ============ //
                MyVars.Level = 90;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length > 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "HOLIDAY" ============ //
                MyVars.Level = 70;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length > 0 && BeachScreenshots.Length == 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "BEACH" ============ //
                MyVars.Level = 50;
            }

            else if (WinterScreenshots.Length > 0 && AutumnScreenshots.Length == 0 && BeachScreenshots.Length == 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "AUTUMN" ============ //
                MyVars.Level = 30;
            }

            else if (WinterScreenshots.Length == 0 && AutumnScreenshots.Length == 0 && BeachScreenshots.Length == 0 && HolidayScreenshots.Length == 0 &&
                LibraryScreenshots.Length == 0 && SchoolScreenshots.Length == 0 && SportScreenshots.Length == 0)
            {
                // ============ ВОЗВРАТ НА УРОВЕНЬ "WINTER" ============ //
                MyVars.Level = 10;
            }
        }
        // Reached on every platform; on platforms outside both branches, MyVars.Level is
        // untouched. After 0.8 s it plays Return and loads scene 0 with a black fade. The
        // screenshot array fields keep the full paths found above.
        yield return new WaitForSeconds(0.8f);
        GetComponent<AudioSource>().PlayOneShot(Return);
        AutoFade.LoadLevel(0, 0.5f, 0.5f, Color.black);
    }

    // ============================== ПОКАЗАТЬ ПОДСКАЗКУ ==============================
    IEnumerator TipWait()
    {
        // After 3.5 s it clears showHint. Each started instance waits on its own, so if two are
        // running, the first to finish clears the hint.
        yield return new WaitForSeconds(3.5f);
        showHint = false;
    }

    // ============================== ЗАТУХАНИЕ РЕКЛАМЫ С КАРТИНКАМИ ОТ РАЗРАБОТЧИКА ==============================
    IEnumerator FadeOurAdvert()
    {
        // The advert stays fully visible for 10 s before the cross-fade begins.
        yield return new WaitForSeconds(10);
        // Starting from OurAdvAlpha 1 and YourAdvAlpha 0, each 0.1 s step moves both by 0.01 in
        // opposite directions. That is about 100 steps, roughly 10 s, and the two values keep
        // summing to about 1.
        while (OurAdvAlpha > 0.0f)
        {
            OurAdvAlpha -= 0.01f;
            YourAdvAlpha += 0.01f;
            yield return new WaitForSeconds(0.1f);
        }
        // The loop exits only once OurAdvAlpha is at or below zero, which can leave it slightly
        // negative and YourAdvAlpha slightly off 1. These lines snap them to exactly 0 and 1 and
        // mark the second advert visible.
        if (OurAdvAlpha <= 0.0f)
        {
            OurAdvAlpha = 0;
            YourAdvAlpha = 1;
            isYourAdvVisible = true;
        }
        // StartCoroutine with a string finds FadeYourAdvert on this component by name at run time.
        // A rename is therefore not caught by the compiler, and the chain of fades stops there.
        StartCoroutine("FadeYourAdvert");
    }
}
