/*
 * Toggles clothing and accessory objects on a character by scene name: each public method either
 * creates one named item from a prefab or, if that item is already present, removes it. Putting an
 * item on also destroys the items it cannot be worn with. For some items already worn, it destroys
 * them and re-instantiates them from their prefab, so they are created after the new one. The
 * methods coordinate only through GameObject names ending in "_1" or "_1_un" looked up with
 * GameObject.Find, so every spawned object is renamed to the exact name the others search for.
 * Each put-on sets the shared static DragPrefabsByImya.weared to true, and removal leaves it
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour {
    /// <summary>
    /// Toggles the diadem. Putting it on removes the holiday hairdress and refreshes any winter
    /// hat, cap or sport helmet already worn. Calling it again while either diadem name exists
    /// removes the diadem instead.
    /// </summary>
    public void SpawnDiadem(){
        // Comparing a GameObject to false uses Unity's implicit bool conversion, so each test
        // passes when Find returns null. Find only returns active objects, so an inactive item
        // with this name counts as absent. Either the "_1" or the "_1_un" name is enough to send
        // the call to the removal branch.
        if (GameObject.Find("BaseDiadem_1_un")==false && GameObject.Find("BaseDiadem_1")==false){
            // The prefab must sit at this path under a Resources folder, and it is loaded again on
            // every call.
            GameObject diadem = Instantiate(Resources.Load("Prefabes/BaseDiademPrefab")) as GameObject;
            // Instantiate names the copy with a "(Clone)" suffix; renaming it to "BaseDiadem_1" is
            // what lets this and the other methods find it later.
            diadem.name = "BaseDiadem_1";
            // Diadem and holiday hairdress exclude each other; SpawnHairDress removes the diadem
            // in the same way.
            Destroy (GameObject.Find ("HolidayHairdress_1"));
            // Set on the put-on path of every method here; no removal branch resets it.
            DragPrefabsByImya.weared = true;
            // The hat is destroyed and a fresh copy made, so it exists after the new diadem.
            // Destroy is deferred to the end of the frame, so until then old and new objects share
            // the name; calling Find inside Destroy before Instantiate is what makes the old
            // object the one destroyed.
            if (GameObject.Find("WinterHat_1")){
                Destroy (GameObject.Find("WinterHat_1"));
                GameObject winhat = Instantiate(Resources.Load("Prefabes/WinterHatPrefab")) as GameObject;
                winhat.name = "WinterHat_1";
            }
            if (GameObject.Find("Cap_1")){
                Destroy (GameObject.Find("Cap_1"));
                GameObject cap = Instantiate(Resources.Load("Prefabes/CapPrefab")) as GameObject;
                cap.name = "Cap_1";
            }
            if (GameObject.Find("SportHelmet_1")){
                Destroy (GameObject.Find("SportHelmet_1"));
                GameObject sporthelm = Instantiate(Resources.Load("Prefabes/SportHelmetPrefab")) as GameObject;
                sporthelm.name = "SportHelmet_1";
            }
        }else {
            // Reached when either name was found. Both lookups run, so an item present under both
            // names is removed entirely in one call.
            Destroy (GameObject.Find("BaseDiadem_1_un"));
            Destroy (GameObject.Find("BaseDiadem_1"));
        }
    }

    /// <summary>
    /// Toggles the holiday hairdress. It excludes both the diadem and JapHair_1, and refreshes any
    /// hat, helmet, eyewear or holiday mask already worn.
    /// </summary>
    public void SpawnHairDress(){
        if (GameObject.Find("HolidayHairdress_1_un")==false && GameObject.Find("HolidayHairdress_1")==false){
            GameObject hairdr = Instantiate(Resources.Load("Prefabes/HolidayHairdressPrefab")) as GameObject;
            hairdr.name = "HolidayHairdress_1";
            // Only these two items are removed; the headgear and eyewear checked below are kept
            // but recreated.
            Destroy (GameObject.Find ("BaseDiadem_1"));
            Destroy (GameObject.Find ("JapHair_1"));
            DragPrefabsByImya.weared = true;
            if (GameObject.Find("WinterHat_1")){
                Destroy (GameObject.Find("WinterHat_1"));
                GameObject winhat = Instantiate(Resources.Load("Prefabes/WinterHatPrefab")) as GameObject;
                winhat.name = "WinterHat_1";
            }
            if (GameObject.Find("Cap_1")){
                Destroy (GameObject.Find("Cap_1"));
                GameObject cap = Instantiate(Resources.Load("Prefabes/CapPrefab")) as GameObject;
                cap.name = "Cap_1";
            }
            if (GameObject.Find("SportHelmet_1")){
                Destroy (GameObject.Find("SportHelmet_1"));
                GameObject sporthelm = Instantiate(Resources.Load("Prefabes/SportHelmetPrefab")) as GameObject;
                sporthelm.name = "SportHelmet_1";
            }
            // The three glasses and the mask follow the same destroy-then-reinstantiate order as
            // the hats above; items not present are left alone.
            if (GameObject.Find("Sunglasses_1")){
                Destroy (GameObject.Find("Sunglasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/SunglassesPrefab")) as GameObject;
                glas.name = "Sunglasses_1";
            }
            if (GameObject.Find("BeachGlasses_1")){
                Destroy (GameObject.Find("BeachGlasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BeachGlassesPrefab")) as GameObject;
                glas.name = "BeachGlasses_1";
            }
            if (GameObject.Find("BaseGlass_1")){
                Destroy (GameObject.Find("BaseGlass_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BaseGlassPrefab")) as GameObject;
                glas.name = "BaseGlass_1";
            }
            if (GameObject.Find("HolidayMask_1")){
                Destroy (GameObject.Find("HolidayMask_1"));
                GameObject mask = Instantiate(Resources.Load("Prefabes/HolidayMaskPrefab")) as GameObject;
                mask.name = "HolidayMask_1";
            }
        }else {
            // Both names are destroyed, so the hairdress is gone whichever name it had.
            Destroy (GameObject.Find("HolidayHairdress_1_un"));
            Destroy (GameObject.Find("HolidayHairdress_1"));
        }
    }
    /// <summary>
    /// Toggles beach glasses. Putting on beach glasses, base glasses or the holiday mask through
    /// this file destroys the other three of that group of four names, sunglasses included. Nothing
    /// is recreated here.
    /// </summary>
    public void SpawnBeachGlasses(){
        if (GameObject.Find("BeachGlasses_1_un")==false && GameObject.Find("BeachGlasses_1")==false){
            GameObject glas = Instantiate(Resources.Load("Prefabes/BeachGlassesPrefab")) as GameObject;
            glas.name = "BeachGlasses_1";
            Destroy (GameObject.Find ("Sunglasses_1"));
            Destroy (GameObject.Find ("BaseGlass_1"));
            Destroy (GameObject.Find ("HolidayMask_1"));
            DragPrefabsByImya.weared = true;
        }else {
            // Toggling off touches only the beach glasses; eyewear removed when they were put on
            // is not restored.
            Destroy (GameObject.Find("BeachGlasses_1_un"));
            Destroy (GameObject.Find("BeachGlasses_1"));
        }
    }
    /// <summary>
    /// Toggles base glasses. Besides clearing the rest of the eyewear group, it refreshes a worn
    /// holiday hairdress.
    /// </summary>
    public void SpawnBaseGlasses(){
        if (GameObject.Find("BaseGlass_1_un")==false && GameObject.Find("BaseGlass_1")==false){
            GameObject glas = Instantiate(Resources.Load("Prefabes/BaseGlassPrefab")) as GameObject;
            glas.name = "BaseGlass_1";
            Destroy (GameObject.Find ("Sunglasses_1"));
            Destroy (GameObject.Find ("BeachGlasses_1"));
            Destroy (GameObject.Find ("HolidayMask_1"));
            DragPrefabsByImya.weared = true;
            // Only the hairdress is refreshed here; other headgear is left as it is.
            if (GameObject.Find("HolidayHairdress_1")){
                Destroy (GameObject.Find("HolidayHairdress_1"));
                GameObject hd = Instantiate(Resources.Load("Prefabes/HolidayHairdressPrefab")) as GameObject;
                hd.name = "HolidayHairdress_1";
            }
        }else {
            Destroy (GameObject.Find("BaseGlass_1_un"));
            Destroy (GameObject.Find("BaseGlass_1"));
        }
    }
    /// <summary>
    /// Example: with BaseGlass_1 and HolidayHairdress_1 worn, the first call creates HolidayMask_1,
    /// destroys BaseGlass_1, sets weared and replaces the hairdress with a new copy. A second call
    /// finds HolidayMask_1 and only destroys it, so the base glasses stay gone.
    /// </summary>
    public void SpawnHolidayMask(){
        if (GameObject.Find("HolidayMask_1_un")==false && GameObject.Find("HolidayMask_1")==false){
            GameObject mask = Instantiate(Resources.Load("Prefabes/HolidayMaskPrefab")) as GameObject;
            mask.name = "HolidayMask_1";
            Destroy (GameObject.Find ("Sunglasses_1"));
            Destroy (GameObject.Find ("BeachGlasses_1"));
            Destroy (GameObject.Find ("BaseGlass_1"));
            DragPrefabsByImya.weared = true;
            if (GameObject.Find("HolidayHairdress_1")){
                Destroy (GameObject.Find("HolidayHairdress_1"));
                GameObject hd = Instantiate(Resources.Load("Prefabes/HolidayHairdressPrefab")) as GameObject;
                hd.name = "HolidayHairdress_1";
            }
        }else {
            Destroy (GameObject.Find("HolidayMask_1_un"));
            Destroy (GameObject.Find("HolidayMask_1"));
        }
    }
    /// <summary>
    /// Toggles the sport helmet. Unlike the diadem and hair methods, worn hats are removed outright
    /// rather than refreshed, while eyewear and the holiday mask are refreshed.
    /// </summary>
    public void SpawnSportHelmet(){
        if (GameObject.Find("SportHelmet_1_un")==false && GameObject.Find("SportHelmet_1")==false){
            GameObject sporthelm = Instantiate(Resources.Load("Prefabes/SportHelmetPrefab")) as GameObject;
            sporthelm.name = "SportHelmet_1";
            // The diadem is removed unconditionally, whereas SpawnDiadem keeps and refreshes a
            // worn helmet.
            Destroy (GameObject.Find ("BaseDiadem_1"));
            DragPrefabsByImya.weared = true;
            // No replacement is instantiated, so a worn winter hat or cap is simply taken off.
            if (GameObject.Find("WinterHat_1")){
                Destroy (GameObject.Find("WinterHat_1"));
            }
            if (GameObject.Find("Cap_1")){
                Destroy (GameObject.Find("Cap_1"));
            }
            // Each eyewear item and the mask are destroyed and recreated, so they exist after the
            // new helmet.
            if (GameObject.Find("Sunglasses_1")){
                Destroy (GameObject.Find("Sunglasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/SunglassesPrefab")) as GameObject;
                glas.name = "Sunglasses_1";
            }
            if (GameObject.Find("BeachGlasses_1")){
                Destroy (GameObject.Find("BeachGlasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BeachGlassesPrefab")) as GameObject;
                glas.name = "BeachGlasses_1";
            }
            if (GameObject.Find("BaseGlass_1")){
                Destroy (GameObject.Find("BaseGlass_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BaseGlassPrefab")) as GameObject;
                glas.name = "BaseGlass_1";
            }
            if (GameObject.Find("HolidayMask_1")){
                Destroy (GameObject.Find("HolidayMask_1"));
                GameObject mask = Instantiate(Resources.Load("Prefabes/HolidayMaskPrefab")) as GameObject;
                mask.name = "HolidayMask_1";
            }
        }else{
            // Removing the helmet does not bring back the hats or diadem cleared when it was put
            // on.
            Destroy (GameObject.Find("SportHelmet_1_un"));
            Destroy (GameObject.Find("SportHelmet_1"));
        }
    }

    /// <summary>
    /// Toggles JapHair_1. It removes the holiday hairdress and refreshes worn hats, eyewear,
    /// diadem, holiday mask, sport helmet and JapMask_1.
    /// </summary>
    public void SpawnJapainHair(){
        if (GameObject.Find("JapHair_1_un")==false && GameObject.Find("JapHair_1")==false){
            GameObject hair = Instantiate(Resources.Load("Prefabes/JapHairPrefab")) as GameObject;
            hair.name = "JapHair_1";
            Destroy (GameObject.Find ("HolidayHairdress_1"));
            DragPrefabsByImya.weared = true;
            if (GameObject.Find("WinterHat_1")){
                Destroy (GameObject.Find("WinterHat_1"));
                GameObject winhat = Instantiate(Resources.Load("Prefabes/WinterHatPrefab")) as GameObject;
                winhat.name = "WinterHat_1";
            }
            if (GameObject.Find("Cap_1")){
                Destroy (GameObject.Find("Cap_1"));
                GameObject cap = Instantiate(Resources.Load("Prefabes/CapPrefab")) as GameObject;
                cap.name = "Cap_1";
            }
            if (GameObject.Find("Sunglasses_1")){
                Destroy (GameObject.Find("Sunglasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/SunglassesPrefab")) as GameObject;
                glas.name = "Sunglasses_1";
            }
            if (GameObject.Find("BeachGlasses_1")){
                Destroy (GameObject.Find("BeachGlasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BeachGlassesPrefab")) as GameObject;
                glas.name = "BeachGlasses_1";
            }
            if (GameObject.Find("BaseGlass_1")){
                Destroy (GameObject.Find("BaseGlass_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BaseGlassPrefab")) as GameObject;
                glas.name = "BaseGlass_1";
            }
            // The diadem is kept and refreshed here, whereas SpawnDiadem and SpawnHairDress treat
            // diadem and hairdress as exclusive.
            if (GameObject.Find("BaseDiadem_1")){
                Destroy (GameObject.Find("BaseDiadem_1"));
                GameObject diadem = Instantiate(Resources.Load("Prefabes/BaseDiademPrefab")) as GameObject;
                diadem.name = "BaseDiadem_1";
            }
            if (GameObject.Find("HolidayMask_1")){
                Destroy (GameObject.Find("HolidayMask_1"));
                GameObject mask = Instantiate(Resources.Load("Prefabes/HolidayMaskPrefab")) as GameObject;
                mask.name = "HolidayMask_1";
            }
            if (GameObject.Find("SportHelmet_1")){
                Destroy (GameObject.Find("SportHelmet_1"));
                GameObject helm = Instantiate(Resources.Load("Prefabes/SportHelmetPrefab")) as GameObject;
                helm.name = "SportHelmet_1";
            }
            // JapMask_1 is refreshed only by this method; the other put-on paths leave it alone.
            if (GameObject.Find("JapMask_1")){
                Destroy (GameObject.Find("JapMask_1"));
                GameObject mask = Instantiate(Resources.Load("Prefabes/JapMaskPrefab")) as GameObject;
                mask.name = "JapMask_1";
            }
        }else {
            Destroy (GameObject.Find("JapHair_1_un"));
            Destroy (GameObject.Find("JapHair_1"));
        }
    }
    /// <summary>
    /// Toggles JapMask_1. It removes nothing, so it can be worn together with any eyewear or the
    /// holiday mask, which are refreshed if present.
    /// </summary>
    public void SpawnJapainMask(){
        if (GameObject.Find("JapMask_1_un")==false && GameObject.Find("JapMask_1")==false){
            GameObject mask = Instantiate(Resources.Load("Prefabes/JapMaskPrefab")) as GameObject;
            mask.name = "JapMask_1";
            DragPrefabsByImya.weared = true;
            if (GameObject.Find("Sunglasses_1")){
                Destroy (GameObject.Find("Sunglasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/SunglassesPrefab")) as GameObject;
                glas.name = "Sunglasses_1";
            }
            if (GameObject.Find("BeachGlasses_1")){
                Destroy (GameObject.Find("BeachGlasses_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BeachGlassesPrefab")) as GameObject;
                glas.name = "BeachGlasses_1";
            }
            if (GameObject.Find("BaseGlass_1")){
                Destroy (GameObject.Find("BaseGlass_1"));
                GameObject glas = Instantiate(Resources.Load("Prefabes/BaseGlassPrefab")) as GameObject;
                glas.name = "BaseGlass_1";
            }
            if (GameObject.Find("HolidayMask_1")){
                Destroy (GameObject.Find("HolidayMask_1"));
                GameObject holmask = Instantiate(Resources.Load("Prefabes/HolidayMaskPrefab")) as GameObject;
                holmask.name = "HolidayMask_1";
            }
        }else {
            Destroy (GameObject.Find("JapMask_1_un"));
            Destroy (GameObject.Find("JapMask_1"));
        }
    }

    /// <summary>
    /// Toggles IndiaHead_1 with no exclusions or refreshes; no other method here finds or destroys
    /// it.
    /// </summary>
    public void SpawnIndiaHead(){
        if (GameObject.Find("IndiaHead_1_un")==false && GameObject.Find("IndiaHead_1")==false){
            GameObject mask = Instantiate(Resources.Load("Prefabes/IndiaHeadPrefab")) as GameObject;
            mask.name = "IndiaHead_1";
            DragPrefabsByImya.weared = true;
        }else {
            Destroy (GameObject.Find("IndiaHead_1_un"));
            Destroy (GameObject.Find("IndiaHead_1"));
        }
    }
    /// <summary>
    /// Same plain toggle as SpawnIndiaHead, for IndiaEarrings_1.
    /// </summary>
    public void SpawnIndiaEarrings(){
        if (GameObject.Find("IndiaEarrings_1_un")==false && GameObject.Find("IndiaEarrings_1")==false){
            GameObject mask = Instantiate(Resources.Load("Prefabes/IndiaEarringsPrefab")) as GameObject;
            mask.name = "IndiaEarrings_1";
            DragPrefabsByImya.weared = true;
        }else {
            Destroy (GameObject.Find("IndiaEarrings_1_un"));
            Destroy (GameObject.Find("IndiaEarrings_1"));
        }
    }

    /// <summary>
    /// Toggles Bodik_1, clearing nine other item names without recreating any of them, so a jacket
    /// or raincoat worn before is lost.
    /// </summary>
    public void SpawnBodik(){
        if (GameObject.Find("Bodik_1_un")==false && GameObject.Find("Bodik_1")==false){
            GameObject bodik = Instantiate(Resources.Load("Prefabes/BodikPrefab")) as GameObject;
            bodik.name = "Bodik_1";
            Destroy (GameObject.Find("Sweater_1"));
            Destroy (GameObject.Find("Jacket_1"));
            Destroy (GameObject.Find("BaseDress_1"));
            Destroy (GameObject.Find("SweaterAutumn_1"));
            Destroy (GameObject.Find("RaincoatBrown_1"));
            Destroy (GameObject.Find("RaincoatRed_1"));
            Destroy (GameObject.Find("HolidayTop_1"));
            Destroy (GameObject.Find("HolidayBolero_1"));
            Destroy (GameObject.Find("SchoolTie_1"));
            DragPrefabsByImya.weared = true;
        }else {
            // Removal does not restore any of the nine items cleared on put-on.
            Destroy (GameObject.Find("Bodik_1_un"));
            Destroy (GameObject.Find("Bodik_1"));
        }
    }
    /// <summary>
    /// Toggles Sweater_1. Ten item names are removed, while a worn jacket or raincoat is kept and
    /// recreated after the sweater; SpawnBodik, by contrast, removes those three.
    /// </summary>
    public void SpawnWinterSweater(){
        if (GameObject.Find("Sweater_1_un")==false && GameObject.Find("Sweater_1")==false){
            GameObject sweater = Instantiate(Resources.Load("Prefabes/SweaterPrefab")) as GameObject;
            sweater.name = "Sweater_1";
            Destroy (GameObject.Find("Bodik_1"));
            Destroy (GameObject.Find("BaseDress_1"));
            Destroy (GameObject.Find("SweaterAutumn_1"));
            Destroy (GameObject.Find("HolidayTop_1"));
            Destroy (GameObject.Find("HolidayBolero_1"));
            Destroy (GameObject.Find("SchoolJacket_1"));
            Destroy (GameObject.Find("SportJacket_1"));
            Destroy (GameObject.Find("SchoolShirt_1"));
            Destroy (GameObject.Find("HolidaySkirt_1"));
            Destroy (GameObject.Find("JapKimono_1"));
            DragPrefabsByImya.weared = true;
            // As elsewhere, the old jacket is looked up and destroyed before its same-named
            // replacement exists, so Find cannot return the new copy.
            if (GameObject.Find("Jacket_1")){
                Destroy (GameObject.Find("Jacket_1"));
                GameObject jac = Instantiate(Resources.Load("Prefabes/JacketPrefab")) as GameObject;
                jac.name = "Jacket_1";
            }
            if (GameObject.Find("RaincoatBrown_1")){
                Destroy (GameObject.Find("RaincoatBrown_1"));
                GameObject rain = Instantiate(Resources.Load("Prefabes/RaincoatBrownPrefab")) as GameObject;
                rain.name = "RaincoatBrown_1";
            }
            if (GameObject.Find("RaincoatRed_1")){
                Destroy (GameObject.Find("RaincoatRed_1"));
                GameObject rain = Instantiate(Resources.Load("Prefabes/RaincoatRedPrefab")) as GameObject;
                rain.name = "RaincoatRed_1";
            }
        }else {
            // Removal leaves the ten items cleared on put-on destroyed; none are brought back.
            Destroy (GameObject.Find("Sweater_1_un"));
            Destroy (GameObject.Find("Sweater_1"));
        }
    }
}
