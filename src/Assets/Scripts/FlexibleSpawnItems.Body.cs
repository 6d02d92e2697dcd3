/*
 * Toggles garments on a dressed figure by scene object name: each public method either puts one
 * garment on or, if it is already present, takes it off. Putting on loads a prefab from Resources
 * under "Prefabes/", instantiates it, renames the instance to the garment's "_1" name, destroys by
 * name the other garments that cannot be worn with it, and sets the static
 * DragPrefabsByImya.weared flag. A garment counts as present when an active object named either
 * "X_1" or "X_1_un" exists, and taking it off destroys both names. Some methods also replace an
 * already worn outer layer with a fresh instance from its prefab. All state lives in scene object
 * names and that one static flag, so every method depends on those names matching exactly.
 */
using UnityEngine;

public partial class FlexibleSpawnItems : MonoBehaviour {

    /// <summary>
    /// Toggles the winter jacket. Example: with BaseDress_1 worn and no jacket present, a call
    /// spawns Jacket_1, destroys BaseDress_1 and sets the flag; a second call finds Jacket_1 and
    /// removes it instead, and BaseDress_1 does not come back.
    /// </summary>
    public void SpawnWinterJacket() {
        // Either name means the garment is already present, so both must be tested; the put-on
        // branch runs only when neither active object exists.
        if (!GameObject.Find("Jacket_1_un") && !GameObject.Find("Jacket_1")) {
            // A prefab must exist at this Resources path: Resources.Load returns null otherwise,
            // the as-cast then yields null and the name assignment below throws before anything is
            // destroyed.
            GameObject jacket = Instantiate(Resources.Load("Prefabes/JacketPrefab")) as GameObject;
            // Instantiate names the copy after the prefab with a "(Clone)" suffix; renaming it is
            // what lets the toggle check above and the destroy lists of the other methods find it.
            jacket.name = "Jacket_1";
            // Each conflicting garment is looked up by exact name. GameObject.Find returns only
            // active objects, so an inactive garment or a "_un" variant is not removed here.
            // Destroy takes effect at the end of the frame, not immediately.
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("SportElbow_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            // Set only on the put-on path; the removal branch leaves it as it is, and nothing in
            // this class sets it back to false.
            DragPrefabsByImya.weared = true;
        } else {
            // Removes the jacket under whichever of its two names is present.
            Destroy(GameObject.Find("Jacket_1_un"));
            Destroy(GameObject.Find("Jacket_1"));
        }
    }

    /// <summary>
    /// Toggles the base dress; unlike the jacket it also clears sweaters, tops, shirts and skirts,
    /// and it removes the sari even though SpawnIndiaSari does not remove the dress.
    /// </summary>
    public void SpawnBaseDress() {
        if (!GameObject.Find("BaseDress_1_un") && !GameObject.Find("BaseDress_1")) {
            // The local is called jacket in every method whatever the garment; it only holds the
            // new instance long enough to rename it.
            GameObject jacket = Instantiate(Resources.Load("Prefabes/BaseDressPrefab")) as GameObject;
            jacket.name = "BaseDress_1";
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("HolidayTop_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("SchoolShirt_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaShirt_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            Destroy(GameObject.Find("IndiaSkirt_1"));
            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("BaseDress_1_un"));
            Destroy(GameObject.Find("BaseDress_1"));
        }
    }


    /// <summary>
    /// Toggles the autumn sweater. It does not take off the jacket or raincoats; instead each of
    /// those that is worn is destroyed and re-created from its prefab after the sweater, so the
    /// outer layer becomes a newer instance than the sweater.
    /// </summary>
    public void SpawnAutumnSweater() {
        if (!GameObject.Find("SweaterAutumn_1_un") && !GameObject.Find("SweaterAutumn_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/SweaterAutumnPrefab")) as GameObject;
            jacket.name = "SweaterAutumn_1";
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("HolidayTop_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("SchoolShirt_1"));
            Destroy(GameObject.Find("JapKimono_1"));

            DragPrefabsByImya.weared = true;
            // Destroy is deferred, so until the frame ends the old and new Jacket_1 both exist
            // under the same name.
            if (GameObject.Find("Jacket_1")) {
                Destroy(GameObject.Find("Jacket_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/JacketPrefab")) as GameObject;
                // The re-created instance needs the same name again so the removal branches and
                // other methods still find it.
                Jacket.name = "Jacket_1";
            }
            // Same replace step for the brown raincoat; each block is checked on its own, so every
            // worn outer layer listed here is re-created.
            if (GameObject.Find("RaincoatBrown_1")) {
                Destroy(GameObject.Find("RaincoatBrown_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/RaincoatBrownPrefab")) as GameObject;
                Jacket.name = "RaincoatBrown_1";
            }
            if (GameObject.Find("RaincoatRed_1")) {
                Destroy(GameObject.Find("RaincoatRed_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/RaincoatRedPrefab")) as GameObject;
                Jacket.name = "RaincoatRed_1";
            }
        } else {
            Destroy(GameObject.Find("SweaterAutumn_1_un"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
        }
    }

    /// <summary>
    /// Toggles the brown raincoat. It and the red raincoat destroy each other, so putting one on
    /// takes the other off.
    /// </summary>
    public void SpawnBrownCoat() {
        if (!GameObject.Find("RaincoatBrown_1_un") && !GameObject.Find("RaincoatBrown_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/RaincoatBrownPrefab")) as GameObject;
            jacket.name = "RaincoatBrown_1";
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            // Unlike the winter jacket, both raincoats also remove the school skirt.
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        } else {
            // Removal leaves every garment destroyed on the way in gone; nothing is restored.
            Destroy(GameObject.Find("RaincoatBrown_1_un"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
        }

    }

    /// <summary>
    /// Mirrors SpawnBrownCoat with the two raincoat names swapped; the destroy lists name the same
    /// other garments in a different order, and since each Destroy stands alone the order does not
    /// change the result.
    /// </summary>
    public void SpawnRedCoat() {
        if (!GameObject.Find("RaincoatRed_1_un") && !GameObject.Find("RaincoatRed_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/RaincoatRedPrefab")) as GameObject;
            jacket.name = "RaincoatRed_1";
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("RaincoatRed_1_un"));
            Destroy(GameObject.Find("RaincoatRed_1"));
        }

    }

    /// <summary>
    /// Toggles the holiday top. It removes other upper-body items, then re-creates up to five outer
    /// layers already worn, in this order: jacket, brown raincoat, red raincoat, sport jacket,
    /// school jacket, each as in SpawnAutumnSweater.
    /// </summary>
    public void SpawnHolidayTop() {
        if (!GameObject.Find("HolidayTop_1_un") && !GameObject.Find("HolidayTop_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/HolidayTopPrefab")) as GameObject;
            jacket.name = "HolidayTop_1";
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("Bodik_1"));
            Destroy(GameObject.Find("SchoolShirt_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("IndiaShirt_1"));
            DragPrefabsByImya.weared = true;

            if (GameObject.Find("Jacket_1")) {
                Destroy(GameObject.Find("Jacket_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/JacketPrefab")) as GameObject;
                Jacket.name = "Jacket_1";
            }
            if (GameObject.Find("RaincoatBrown_1")) {
                Destroy(GameObject.Find("RaincoatBrown_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/RaincoatBrownPrefab")) as GameObject;
                Jacket.name = "RaincoatBrown_1";
            }
            if (GameObject.Find("RaincoatRed_1")) {
                Destroy(GameObject.Find("RaincoatRed_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/RaincoatRedPrefab")) as GameObject;
                Jacket.name = "RaincoatRed_1";
            }
            // Checked separately from the school jacket below, so if both are present both are
            // re-created.
            if (GameObject.Find("SportJacket_1")) {
                Destroy(GameObject.Find("SportJacket_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/SportJacketPrefab")) as GameObject;
                Jacket.name = "SportJacket_1";
            }
            if (GameObject.Find("SchoolJacket_1")) {
                Destroy(GameObject.Find("SchoolJacket_1"));
                GameObject Jacket = Instantiate(Resources.Load("Prefabes/SchoolJacketPrefab")) as GameObject;
                Jacket.name = "SchoolJacket_1";
            }

        } else {
            Destroy(GameObject.Find("HolidayTop_1_un"));
            Destroy(GameObject.Find("HolidayTop_1"));
        }
    }

    /// <summary>
    /// Toggles the sport jacket; it removes the other outer layers, both sweaters and the school
    /// tie, and unlike the raincoats it leaves Pareo_1 in place.
    /// </summary>
    public void SpawnSportJacket() {
        if (!GameObject.Find("SportJacket_1_un") && !GameObject.Find("SportJacket_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/SportJacketPrefab")) as GameObject;
            jacket.name = "SportJacket_1";
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("SportJacket_1_un"));
            Destroy(GameObject.Find("SportJacket_1"));
        }
    }

    /// <summary>
    /// Toggles the school jacket; its list matches SpawnSportJacket's with the two jacket names
    /// swapped, except that it removes Pareo_1 and keeps SchoolTie_1 and HolidaySkirt_1.
    /// </summary>
    public void SpawnSchoolJacket() {
        if (!GameObject.Find("SchoolJacket_1_un") && !GameObject.Find("SchoolJacket_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/SchoolJacketPrefab")) as GameObject;
            jacket.name = "SchoolJacket_1";
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("IndiaSari_1"));
            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("SchoolJacket_1_un"));
            Destroy(GameObject.Find("SchoolJacket_1"));
        }
    }

    /// <summary>
    /// Toggles the school shirt; it removes the sport jacket along with other tops and sweaters but
    /// leaves SchoolTie_1, which SpawnHolidayTop and SpawnIndiaShirt do remove.
    /// </summary>
    public void SpawnSchoolShirt() {
        if (!GameObject.Find("SchoolShirt_1_un") && !GameObject.Find("SchoolShirt_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/SchoolShirtPrefab")) as GameObject;
            jacket.name = "SchoolShirt_1";
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("HolidayTop_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("IndiaShirt_1"));
            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("SchoolShirt_1_un"));
            Destroy(GameObject.Find("SchoolShirt_1"));
        }
    }
    /// <summary>
    /// Toggles the kimono, which clears outer layers, skirts, pants, the belt, the school tie and
    /// the sport elbow and knee items; it leaves shoes, Bodik_1 and the shirts and tops in place.
    /// </summary>
    public void SpawnJapanKimono() {
        if (!GameObject.Find("JapKimono_1_un") && !GameObject.Find("JapKimono_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/JapKimonoPrefab")) as GameObject;
            jacket.name = "JapKimono_1";
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));

            Destroy(GameObject.Find("BaseDress_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("Belt_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("SportElbow_1"));
            Destroy(GameObject.Find("SportKnees_1"));
            Destroy(GameObject.Find("IndiaSari_1"));

            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("JapKimono_1_un"));
            Destroy(GameObject.Find("JapKimono_1"));
        }
    }

    /// <summary>
    /// Toggles the India shirt with the shortest removal list here: other shirts and tops, the
    /// school tie and the base dress. Outer layers stay as they are and, unlike in SpawnHolidayTop,
    /// are not re-created.
    /// </summary>
    public void SpawnIndiaShirt() {
        if (!GameObject.Find("IndiaShirt_1_un") && !GameObject.Find("IndiaShirt_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/IndiaShirtPrefab")) as GameObject;
            jacket.name = "IndiaShirt_1";
            Destroy(GameObject.Find("HolidayTop_1"));
            Destroy(GameObject.Find("SchoolShirt_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("BaseDress_1"));

            DragPrefabsByImya.weared = true;
        } else {
            Destroy(GameObject.Find("IndiaShirt_1_un"));
            Destroy(GameObject.Find("IndiaShirt_1"));
        }
    }

 
    /// <summary>
    /// Toggles the sari, the only method in this file that destroys shoes (RainBootsRed_1,
    /// RainBootsBrown_1, Boots_1). It does not remove BaseDress_1 or any shirt or top.
    /// </summary>
    public void SpawnIndiaSari() {
        if (!GameObject.Find("IndiaSari_1_un") && !GameObject.Find("IndiaSari_1")) {
            GameObject jacket = Instantiate(Resources.Load("Prefabes/IndiaSariPrefab")) as GameObject;
            jacket.name = "IndiaSari_1";
            Destroy(GameObject.Find("Sweater_1"));
            Destroy(GameObject.Find("Jacket_1"));
            Destroy(GameObject.Find("SweaterAutumn_1"));
            Destroy(GameObject.Find("RaincoatBrown_1"));
            Destroy(GameObject.Find("RaincoatRed_1"));
            Destroy(GameObject.Find("HolidaySkirt_1"));
            Destroy(GameObject.Find("HolidayBolero_1"));
            Destroy(GameObject.Find("Pareo_1"));
            Destroy(GameObject.Find("SchoolSkirt_1"));
            Destroy(GameObject.Find("SchoolJacket_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("SportJacket_1"));
            Destroy(GameObject.Find("JapKimono_1"));
            Destroy(GameObject.Find("Pants_1"));
            Destroy(GameObject.Find("Belt_1"));
            Destroy(GameObject.Find("SchoolTie_1"));
            Destroy(GameObject.Find("SportElbow_1"));
            Destroy(GameObject.Find("SportKnees_1"));
            Destroy(GameObject.Find("SportKnees_1"));
            Destroy(GameObject.Find("RainBootsRed_1"));
            Destroy(GameObject.Find("RainBootsBrown_1"));
            Destroy(GameObject.Find("Boots_1"));

            DragPrefabsByImya.weared = true;
        } else {
            // As in every method, removal touches only the sari's own two names and does not
            // change the weared flag.
            Destroy(GameObject.Find("IndiaSari_1_un"));
            Destroy(GameObject.Find("IndiaSari_1"));
        }
    }
}
