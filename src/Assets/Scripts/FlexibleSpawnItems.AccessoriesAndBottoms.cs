/*
 * Toggles garments and accessories on a dressed figure, with one public method per garment that
 * takes no arguments. Each method first looks the garment up by scene name. If neither its "_1"
 * nor its "_1_un" name is present, the method loads the prefab from Resources, instantiates it,
 * renames it to the "_1" name and destroys every garment it cannot be worn with. Otherwise it
 * destroys both named copies. The object names in the scene are the only state the methods share,
 * so the strings here must match the names other code searches for. Each spawn also sets the
 * static DragPrefabsByImya.weared to true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour
{
    /// <summary>
    /// Every method below follows this toggle pattern. Example: with nothing worn, both lookups
    /// return null, so MittensPrefab is spawned as "Mittens_1" and BaseMittens_1 and
    /// HolidayMittens_1 are removed. A second call finds "Mittens_1" and takes the else branch,
    /// which removes it. GameObject.Find only sees active objects, so an inactive "Mittens_1"
    /// counts as absent and another copy gets spawned.
    /// </summary>
    public void SpawnWinterMittens()
    {
        // Either name means the item is already worn, so only when both are missing is a new copy
        // made.
        if (GameObject.Find("Mittens_1_un") == null && GameObject.Find("Mittens_1") == null)
        {
            // The path is relative to a Resources folder. If the asset is missing, Load returns
            // null and Instantiate throws, so nothing after this line runs and no rival garment is
            // removed.
            GameObject newObj = Instantiate(Resources.Load("Prefabes/MittensPrefab")) as GameObject;
            // Instantiate gives the copy a "(Clone)" suffix. Renaming it is what lets later
            // GameObject.Find calls, both here and in the destroy lists of sibling methods, locate
            // it.
            newObj.name = "Mittens_1";
            // The three mittens methods each remove the other two, so at most one variant stays
            // worn. Only the "_1" names are looked up, so a rival present solely under its "_1_un"
            // name is left in place.
            Destroy(GameObject.Find("BaseMittens_1"));
            Destroy(GameObject.Find("HolidayMittens_1"));
            // The flag is set only on the spawn branch; the remove branch leaves it as it was.
            DragPrefabsByImya.weared = true;
        }

        else
        {
            // Both names are destroyed because either one may be the copy that is present. Destroy
            // takes effect at the end of the frame, so a Find later in the same frame still
            // returns the object.
            Destroy(GameObject.Find("Mittens_1_un"));
            Destroy(GameObject.Find("Mittens_1"));
        }
    }

    /// <summary>
    /// Same toggle as the winter mittens, with the roles rotated: this variant removes Mittens_1
    /// and HolidayMittens_1.
    /// </summary>
    public void SpawnBaseMittens()
    {
        if (GameObject.Find("BaseMittens_1_un") == null && GameObject.Find("BaseMittens_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/BaseMittensPrefab")) as GameObject;
            newObj.name = "BaseMittens_1";
            Destroy(GameObject.Find("Mittens_1"));
            Destroy(GameObject.Find("HolidayMittens_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("BaseMittens_1_un"));
            Destroy(GameObject.Find("BaseMittens_1"));
        }
    }

    /// <summary>
    /// Completes the mittens trio by removing the other two variants when spawned.
    /// </summary>
    public void SpawnHolidayMittens()
    {
        if (GameObject.Find("HolidayMittens_1_un") == null && GameObject.Find("HolidayMittens_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/HolidayMittensPrefab")) as GameObject;
            newObj.name = "HolidayMittens_1";
            Destroy(GameObject.Find("Mittens_1"));
            Destroy(GameObject.Find("BaseMittens_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("HolidayMittens_1_un"));
            Destroy(GameObject.Find("HolidayMittens_1"));
        }
    }

    /// <summary>
    /// The belt conflicts only with the kimono and the sari, so it can be added over any other
    /// garment.
    /// </summary>
    public void SpawnBelt()
    {
        if (GameObject.Find("Belt_1_un") == null && GameObject.Find("Belt_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/BeltPrefab")) as GameObject;
            newObj.name = "Belt_1";
            DragPrefabsByImya.weared = true;
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
        }

        else
        {
            Destroy(GameObject.Find("Belt_1_un"));
            Destroy(GameObject.Find("Belt_1"));
        }
    }

    /// <summary>
    /// Spawning the bolero clears eleven named upper-body and full-body garments, including
    /// SchoolTie_1, so it is always left as the only upper layer among those names.
    /// </summary>
    public void SpawnBolero()
    {
        if (GameObject.Find("HolidayBolero_1_un") == null && GameObject.Find("HolidayBolero_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/HolidayBoleroPrefab")) as GameObject;
            newObj.name = "HolidayBolero_1";
            DragPrefabsByImya.weared = true;
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("SportElbow_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
        }

        else
        {
            Destroy(GameObject.Find("HolidayBolero_1_un"));
            Destroy(GameObject.Find("HolidayBolero_1"));
        }
    }

    /// <summary>
    /// Besides removing conflicting tops, this method rebuilds any jacket or raincoat already worn
    /// instead of removing it.
    /// </summary>
    public void SpawnSchoolTie()
    {
        if (GameObject.Find("SchoolTie_1_un") == null && GameObject.Find("SchoolTie_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/SchoolTiePrefab")) as GameObject;
            newObj.name = "SchoolTie_1";
            DragPrefabsByImya.weared = true;
            Destroy(GameObject.Find("HolidayTop_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaShirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));

            // A found outer garment is destroyed and a fresh copy of its prefab is spawned under
            // the same name, so it stays worn but as an object created after the tie. The old copy
            // lingers until the end of the frame, so for the rest of this frame two objects share
            // the name and Find may return either one.
            if (GameObject.Find("Jacket_1"))
            {
                Destroy(GameObject.Find("Jacket_1"));
                GameObject newObj_1 = Instantiate(Resources.Load("Prefabes/JacketPrefab")) as GameObject;
                newObj_1.name = "Jacket_1";
            }

            // Same rebuild for the red raincoat. The if relies on UnityEngine.Object's bool
            // conversion, which is false for null or destroyed objects.
            if (GameObject.Find("RaincoatRed_1"))
            {
                Destroy(GameObject.Find("RaincoatRed_1"));
                GameObject newObj_2 = Instantiate(Resources.Load("Prefabes/RaincoatRedPrefab")) as GameObject;
                newObj_2.name = "RaincoatRed_1";
            }

            // Same rebuild for the brown raincoat; any other outer garment is not rebuilt.
            if (GameObject.Find("RaincoatBrown_1"))
            {
                Destroy(GameObject.Find("RaincoatBrown_1"));

                GameObject newObj_3 = Instantiate(Resources.Load("Prefabes/RaincoatBrownPrefab")) as GameObject;
                newObj_3.name = "RaincoatBrown_1";
            }
        }

        else
        {
            Destroy(GameObject.Find("SchoolTie_1_un"));
            Destroy(GameObject.Find("SchoolTie_1"));
        }
    }

    /// <summary>
    /// The three India accessories have no destroy lists, so they combine freely with everything
    /// and with each other.
    /// </summary>
    public void SpawnIndiaNecklace()
    {
        if (GameObject.Find("IndiaNecklace_1_un") == null && GameObject.Find("IndiaNecklace_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/IndiaNecklacePrefab")) as GameObject;
            newObj.name = "IndiaNecklace_1";
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("IndiaNecklace_1_un"));
            Destroy(GameObject.Find("IndiaNecklace_1"));
        }
    }

    /// <summary>
    /// Plain toggle, like the necklace.
    /// </summary>
    public void SpawnIndiaBraceletes()
    {
        if (GameObject.Find("IndiaBraceletes_1_un") == null && GameObject.Find("IndiaBraceletes_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/IndiaBraceletesPrefab")) as GameObject;
            newObj.name = "IndiaBraceletes_1";
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("IndiaBraceletes_1_un"));
            Destroy(GameObject.Find("IndiaBraceletes_1"));
        }
    }

    /// <summary>
    /// Plain toggle, like the necklace.
    /// </summary>
    public void SpawnIndiaMehandi()
    {
        if (GameObject.Find("IndiaMehandi_1_un") == null && GameObject.Find("IndiaMehandi_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/IndiaMehandiPrefab")) as GameObject;
            newObj.name = "IndiaMehandi_1";
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("IndiaMehandi_1_un"));
            Destroy(GameObject.Find("IndiaMehandi_1"));
        }
    }

    /// <summary>
    /// Besides the other bottoms, the pareo also removes jackets, raincoats, the base dress, the
    /// kimono and the sari.
    /// </summary>
    public void SpawnPareo()
    {
        if (GameObject.Find("Pareo_1_un") == null && GameObject.Find("Pareo_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/PareoPrefab")) as GameObject;
            newObj.name = "Pareo_1";
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Jeans_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("Pareo_1_un"));
            Destroy(GameObject.Find("Pareo_1"));
        }
    }

    /// <summary>
    /// Removes the other bottoms, full-body garments and SportKnees_1.
    /// </summary>
    public void SpawnWinterPants()
    {
        if (GameObject.Find("Pants_1_un") == null && GameObject.Find("Pants_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/PantsPrefab")) as GameObject;
            newObj.name = "Pants_1";
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("Jeans_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("SportPants_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            Destroy(GameObject.Find("SportKnees_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("Pants_1_un"));
            Destroy(GameObject.Find("Pants_1"));
        }
    }

    /// <summary>
    /// Exclusions are written separately in each method and are not shared. For example, spawning
    /// jeans leaves HolidaySkirt_1 and SchoolSkirt_1 in place, while spawning either skirt removes
    /// Jeans_1, so whether two of these garments coexist depends on which one is put on last.
    /// </summary>
    public void SpawnJeans()
    {
        if (GameObject.Find("Jeans_1_un") == null && GameObject.Find("Jeans_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/JeansPrefab")) as GameObject;
            newObj.name = "Jeans_1";
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("SportPants_1"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("Jeans_1_un"));
            Destroy(GameObject.Find("Jeans_1"));
        }
    }

    /// <summary>
    /// This method has the longest list here, fifteen names. Besides the bottoms it removes
    /// raincoats, jackets, the sweater, SportKnees_1 and full-body garments.
    /// </summary>
    public void SpawnHolidaySkirt()
    {
        if (GameObject.Find("HolidaySkirt_1_un") == null && GameObject.Find("HolidaySkirt_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/HolidaySkirtPrefab")) as GameObject;
            newObj.name = "HolidaySkirt_1";
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("Jeans_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("SportPants_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("SportKnees_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("HolidaySkirt_1_un"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
        }
    }

    /// <summary>
    /// Removes the other bottoms and the full-body garments; tops are left alone.
    /// </summary>
    public void SpawnSportPants()
    {
        if (GameObject.Find("SportPants_1_un") == null && GameObject.Find("SportPants_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/SportPantsPrefab")) as GameObject;
            newObj.name = "SportPants_1";
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("Jeans_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("SportPants_1_un"));
            Destroy(GameObject.Find("SportPants_1"));
        }
    }

    /// <summary>
    /// Also removes raincoats and Bodik_1 along with the other bottoms.
    /// </summary>
    public void SpawnSchoolSkirt()
    {
        if (GameObject.Find("SchoolSkirt_1_un") == null && GameObject.Find("SchoolSkirt_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/SchoolSkirtPrefab")) as GameObject;
            newObj.name = "SchoolSkirt_1";
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("Jeans_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("SportPants_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("SchoolSkirt_1_un"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
        }
    }

    /// <summary>
    /// Unlike the other bottoms, this one also removes boots and rain boots, so footwear can change
    /// when the skirt is put on.
    /// </summary>
    public void SpawnIndiaSkirt()
    {
        if (GameObject.Find("IndiaSkirt_1_un") == null && GameObject.Find("IndiaSkirt_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/IndiaSkirtPrefab")) as GameObject;
            newObj.name = "IndiaSkirt_1";
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("Jeans_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("SportPants_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("RainBootsRed_1"));
            Destroy(GameObject.Find("RainBootsBrown_1"));
            Destroy(GameObject.Find("Boots_1"));
            Destroy(GameObject.Find("SportKnees_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("IndiaSkirt_1_un"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
        }
    }

    /// <summary>
    /// Removes every other shoe and SchoolSocks_1, but leaves Socks_1 and WinterSocks_1 worn.
    /// </summary>
    public void SpawnBeachShoes()
    {
        if (GameObject.Find("Shoes_1_un") == null && GameObject.Find("Shoes_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/ShoesPrefab")) as GameObject;
            newObj.name = "Shoes_1";
            Destroy(GameObject.Find("Boots_1"));
            Destroy(GameObject.Find("BaseBoots_1"));
            Destroy(GameObject.Find("RainBootsBrown_1"));
            Destroy(GameObject.Find("RainBootsRed_1"));
            Destroy(GameObject.Find("HolidayShoes_1"));
            Destroy(GameObject.Find("SchoolShoes_1"));
            Destroy(GameObject.Find("SchoolSocks_1"));
            Destroy(GameObject.Find("SportSneakers_1"));
            Destroy(GameObject.Find("JapShoes_1"));
            Destroy(GameObject.Find("IndiaShoes_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("Shoes_1_un"));
            Destroy(GameObject.Find("Shoes_1"));
        }
    }

    /// <summary>
    /// Unlike the beach shoes, this method also removes Socks_1 and WinterSocks_1, so it clears all
    /// three sock names along with the other footwear.
    /// </summary>
    public void SpawnHolidayShoes()
    {
        if (GameObject.Find("HolidayShoes_1_un") == null && GameObject.Find("HolidayShoes_1") == null)
        {
            GameObject newObj = Instantiate(Resources.Load("Prefabes/HolidayShoesPrefab")) as GameObject;
            newObj.name = "HolidayShoes_1";
            Destroy(GameObject.Find("Boots_1"));
            Destroy(GameObject.Find("BaseBoots_1"));
            Destroy(GameObject.Find("RainBootsBrown_1"));
            Destroy(GameObject.Find("RainBootsRed_1"));
            Destroy(GameObject.Find("Shoes_1"));
            Destroy(GameObject.Find("Socks_1"));
            Destroy(GameObject.Find("WinterSocks_1"));
            Destroy(GameObject.Find("SchoolSocks_1"));
            Destroy(GameObject.Find("SportSneakers_1"));
            Destroy(GameObject.Find("SchoolShoes_1"));
            Destroy(GameObject.Find("JapShoes_1"));
            Destroy(GameObject.Find("IndiaShoes_1"));
            DragPrefabsByImya.weared = true;
        }

        else
        {
            Destroy(GameObject.Find("HolidayShoes_1_un"));
            Destroy(GameObject.Find("HolidayShoes_1"));
        }
    }
}
