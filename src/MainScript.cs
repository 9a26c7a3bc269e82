/*
 * Turns a touch screen into an instrument: a row of ten main keys named B1 to B10 and a second row
 * handled for names BB1 to BB7, each playing one clip from the list of whichever of six
 * instruments is selected. Update reads the first touch each frame and finds the 2D collider under
 * it by name. On a new or sliding touch it plays that key's clip, and for a main key it also swaps
 * the sprite to Pr and spawns a prefab from Resources that is destroyed two seconds later. Release
 * puts the main keys back to Wr. OnSoundChange writes the shared Main string that every key reads
 * and moves the Party object, while OnChildBnt plays a second-row key by index outside the touch
 * path. All clip lookups go by key position, so the six instrument lists, MainBtn and ChildBtn
 * must be ordered alike.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so Unity calls Start and Update by name. None of the public lists, objects or
/// sprites are assigned in this code, so they must be set on the component, for instance in the
/// Inspector, before the first touch.
/// </summary>
public class MainScript : MonoBehaviour
{
    /// <summary>
    /// Clip lists per instrument, read by key position. Main key Bk and second-row key BBk both
    /// take entry k-1, so a list needs ten entries for B10 to play and an index past its end throws
    /// when that key is touched.
    /// </summary>
    public List<AudioClip> PianoMain;
    public List<AudioClip> OrganMain;
    public List<AudioClip> DrumMain;
    public List<AudioClip> XylophoneMain;
    public List<AudioClip> FluteMAin;
    public List<AudioClip> ToysMain;

    public List<AudioClip> PN;
    public List<AudioClip> ON;
    public List<AudioClip> DN;
    public List<AudioClip> XN;
    public List<AudioClip> FN;
    public List<AudioClip> TN;


    /// <summary>
    /// Main-row keys in order B1 to B10. Branch Bk resets every entry except k-1 to Wr, so
    /// MainBtn[k-1] must be the object named Bk, or a different key loses its highlight. All ten
    /// indices are written on every press, so the list needs ten entries.
    /// </summary>
    public List<GameObject> MainBtn;
    /// <summary>
    /// Second-row keys. Touching BBk plays on ChildBtn[k-1] and OnChildBnt plays on ChildBtn[i], so
    /// entry i pairs with entry i of each clip list. BB7 needs at least seven entries.
    /// </summary>
    public List<GameObject> ChildBtn;
    /// <summary>
    /// Name of the selected instrument, compared against six fixed names with exact, case-sensitive
    /// equality. A value outside those six leaves every key silent, though the main keys still
    /// change sprite and spawn their prefab.
    /// </summary>
    private string Main;

    /// <summary>
    /// Moved by OnSoundChange to one of six x positions at y 3.3, one per instrument. No other
    /// shown code reads or moves it.
    /// </summary>
    public GameObject Party;

    /// <summary>
    /// Pr marks a main key as pressed and Wr as released. The key under an accepted touch gets Pr
    /// and the other main keys get Wr.
    /// </summary>
    public Sprite Wr, Pr;
    /// <summary>
    /// Runs once before the first Update, so Main already holds Piano when the first touch is read.
    /// Party's starting position is not set here.
    /// </summary>
    void Start()
    {
        // The screen stays on while the app is open. Children may listen for a long time without
        // touching anything.
        Screen.sleepTimeout=SleepTimeout.NeverSleep;
         Main="Piano";
       
    }

    /// <summary>
    /// Polled every frame. Only touch 0 is read, so a second finger on another key plays nothing
    /// while the first is down. Canceled is not handled in either block below, so a cancelled touch
    /// leaves the sprites as they were.
    /// </summary>
    void Update()
    {
        // On Android the back button reports as Escape, so it closes the app. Application.Quit has
        // no effect in the Editor.
        if(Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }
if(Input.touchCount>0)
{
    Touch t=Input.GetTouch(0);
// Moved is handled the same as Began, so dragging a finger across the row triggers each key it
// reaches. A finger held still reports Stationary and skips this block, so it neither replays nor
// releases its key.
if(t.phase==TouchPhase.Began||t.phase==TouchPhase.Moved)
{
 // The lookup point comes from Input.mousePosition, which Unity fills from the first touch while
 // touch-to-mouse simulation is on. Only x and y are kept, because the 2D cast ignores depth.
 Vector3 mouse=  Camera.main.ScreenToWorldPoint(Input.mousePosition);
     Vector2 touchPosition=new Vector2(mouse.x,mouse.y);
     // A zero direction turns the cast into a point test. It reports a collider that contains the
     // point, or a hit with a null collider when the point is over empty space.
     RaycastHit2D raycastHit2D=Physics2D.Raycast(touchPosition,Vector2.zero);
     // RaycastHit2D converts to true only when a collider was hit. Every branch below identifies
     // the key by its collider's GameObject name.
     if(raycastHit2D==true && raycastHit2D.collider!=null){
 // Main keys B1 to B10 form one else-if chain, so a hit matches at most one of them. A hit on any
 // other name falls through to the final else. Each Bk branch runs the same steps with key index
 // k-1.
 if (raycastHit2D.collider.name=="B1")
     {
        {
     // A key whose source is still playing is skipped entirely: no prefab, no sprite change and no
     // restart. Sliding over one key therefore sounds it once per clip length, not once per frame.
     // For B1 this guard reads the collider's source while the clip goes to MainBtn[0]'s source,
     // so the guard holds only when MainBtn[0] is the B1 object.
     if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        {
        // Random.Range on ints excludes its upper bound, so z runs from 1 to 7 and prefabs S1 to
        // S7 must exist under a Resources folder. Resources.Load returns null for a missing path,
        // and instantiating null throws.
        int z=Random.Range(1,8);
          string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 // The touched collider gets Pr before its clip starts. If Main names no known instrument, the key
 // still shows as pressed but stays silent.
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;

        // These are six separate ifs rather than else-if, but Main holds one value, so at most one
        // of them runs. B1 plays its clip on MainBtn[0]'s source, while B2 to B10 play on the
        // touched collider's own source.
        if(Main=="Piano")
        {
     // Assigning the clip and then calling Play starts the source from the beginning with the
     // current instrument's sound.
     MainBtn[0].GetComponent<AudioSource>().clip=PianoMain[0];
     MainBtn[0].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
    MainBtn[0].GetComponent<AudioSource>().clip=OrganMain[0];
     MainBtn[0].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
    MainBtn[0].GetComponent<AudioSource>().clip=DrumMain[0];
   MainBtn[0].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
  MainBtn[0].GetComponent<AudioSource>().clip=XylophoneMain[0];
     MainBtn[0].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
MainBtn[0].GetComponent<AudioSource>().clip=FluteMAin[0];
     MainBtn[0].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
    
        MainBtn[0].GetComponent<AudioSource>().clip=ToysMain[0];
     MainBtn[0].GetComponent<AudioSource>().Play();
        }

        
        // Each key places the clone at a fixed point. The x value rises from -7.8 at B1 to 7.8 at
        // B10, all at y -4.5, so the spawn point follows the key order.
        prefs.transform.position = new Vector2(-7.8f, -4.5f);
        // The delayed Destroy removes this clone two seconds later. Rapid accepted presses can
        // leave several clones alive at once, one per press.
        Destroy(prefs, 2f);

       
        // Every main key except index 0 goes back to Wr. Index 0 is B1, which was just set to Pr
        // through its collider.
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

 }
        }
     }
     else if (raycastHit2D.collider.name=="B2")
     {
        

    
          // B2 repeats B1's steps with index 1. Here the guard and the playback use the same
          // AudioSource, the collider's own.
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
          string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
     if(Main=="Piano")
        {
   
     // B2 takes entry 1 of the current instrument's list. Each later branch takes entry k-1 for
     // Bk.
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[1];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[1];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
    
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[1];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
  
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[1];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {

     raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[1];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
    
  
     raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[1];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }


  
        
       prefs.transform.position = new Vector2(-6f, -4.5f);
        Destroy(prefs, 2f);

        // MainBtn[1] is skipped because it holds B2, which now shows Pr.
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

        }
     }
     else if (raycastHit2D.collider.name=="B3")
     {
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
         // From B3 on, the key index sits in n. Example: with Main set to Drum, a new touch on an
         // idle B3 draws z, say 4, and loads S4. It sets B3 to Pr, plays DrumMain[2] on B3's
         // source, places the clone at (-4.4, -4.5) and destroys it after 2 s. It then resets
         // MainBtn 0, 1 and 3 to 9 to Wr.
         int n=2;
          string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
        if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

      
  
      prefs.transform.position = new Vector2(-4.4f, -4.5f);
        Destroy(prefs, 2f);

        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;
        }
     }
     else if (raycastHit2D.collider.name=="B4")
     {
        {
     // Example of a slide from B3 onto B4 while B3 still plays. B4 is idle, so its branch runs and
     // resets MainBtn[2] to Wr. The highlight moves with the finger while B3's clip keeps
     // sounding.
     if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
            int n=3;
             string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;

        if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

  
  
        
        prefs.transform.position = new Vector2(-2.6f, -4.5f);
        Destroy(prefs, 2f);

        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

         }
     }
     }
      else if (raycastHit2D.collider.name=="B5")
     {
        {
     // If the finger enters B5 while B5's own clip is still playing from an earlier press, this
     // branch does nothing. The else below does not run either, because the name matched, so the
     // previous key keeps Pr until B5's clip ends or the finger moves on.
     if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
            int n=4;
             string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;

        if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }



    
        
     prefs.transform.position = new Vector2(-0.96f, -4.5f);
        Destroy(prefs, 2f);

        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

        }
     }
     }
     else if (raycastHit2D.collider.name=="B6")
     {
          // B6 to B10 follow the same steps. Only n, the clone's x and the skipped MainBtn index
          // change.
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
            int n=5;
             string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
         if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }



   
       prefs.transform.position = new Vector2(0.85f, -4.5f);
        Destroy(prefs, 2f);

        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

        }
     }
     else if (raycastHit2D.collider.name=="B7")
     {
        
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
            int n=6;
             string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
         if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }



    
        
     prefs.transform.position = new Vector2(2.57f, -4.5f);
        Destroy(prefs, 2f);

        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

        }
     }
     else if (raycastHit2D.collider.name=="B8")
     {
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
           int n=7;
             string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
         if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }



    
       
         prefs.transform.position = new Vector2(4.26f, -4.5f);
        Destroy(prefs, 2f);

        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

        }
     }
     else if (raycastHit2D.collider.name=="B9")
     {
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
           int n=8;
             string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
         if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }



        prefs.transform.position = new Vector2(5.5f, -4.5f);
        Destroy(prefs, 2f);
        
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

        }
     }
     else if (raycastHit2D.collider.name=="B10")
     {
          // B10 uses n 9, the last entry, so every clip list and MainBtn need ten entries for this
          // key to play.
          if(raycastHit2D.collider.GetComponent<AudioSource>().isPlaying==false)
        { int z=Random.Range(1,8);
            int n=9;
            string prefPath = "S" + z;
         GameObject prefs = Instantiate(Resources.Load(prefPath) as GameObject);
 raycastHit2D.collider.GetComponent<Image>().sprite=Pr;
        
         if(Main=="Piano")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=PianoMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=OrganMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=DrumMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=XylophoneMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
      raycastHit2D.collider.GetComponent<AudioSource>().clip=FluteMAin[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     raycastHit2D.collider.GetComponent<AudioSource>().clip=ToysMain[n];
     raycastHit2D.collider.GetComponent<AudioSource>().Play();
        }



        // B10's clone sits at 7.8, opposite B1's -7.8.
        prefs.transform.position = new Vector2(7.8f, -4.5f);
        Destroy(prefs, 2f);
        
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
        MainBtn[3].GetComponent<Image>().sprite=Wr;
         MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[0].GetComponent<Image>().sprite=Wr;
        

        }
     }
     else{
     // A hit on any collider not named B1 to B10, the BB keys included, clears all ten main keys
     // to Wr. A touch over empty space hits nothing, skips this whole block and leaves the sprites
     // as they were.
     MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;
        }
     
      // The second row is checked after the main-key chain in separate ifs. These run when the
      // collider is named BBk, regardless of the chain above, on a new touch or once the key's clip
      // has ended.
      if (raycastHit2D.collider.name=="BB1" && (t.phase==TouchPhase.Began || ChildBtn[0].GetComponent<AudioSource>().isPlaying==false))
     {
        // Second-row keys reuse the main clip lists. BBk plays entry k-1 of the same list that Bk
        // plays, but on ChildBtn[k-1] instead of the main key's source.
        int n=0;
         if(Main=="Piano")
        {
     // A new touch restarts the clip from the start. A finger resting or sliding on the key (Moved)
     // lets it play through, as the isPlaying guard on the if above skips this key until it ends.
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }


      // A second-row press clears every main key to Wr, even one whose clip is still playing. The
      // BB keys' own sprites are never changed here.
      MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

      }
        // BB2 follows BB1's rule with index 1. The guard reads ChildBtn[1], the same source it
        // then plays on, so the index in the condition and the value of n must agree.
        if (raycastHit2D.collider.name=="BB2" && (t.phase==TouchPhase.Began || ChildBtn[1].GetComponent<AudioSource>().isPlaying==false))
     {
        int n=1;
         if(Main=="Piano")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }


       MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

      }
       // BB3 plays entry 2 of the current list, the same entry as B3. With Main set to Organ, both
       // B3 and BB3 sound OrganMain[2], each on its own source, so the two can overlap.
       if (raycastHit2D.collider.name=="BB3" && (t.phase==TouchPhase.Began || ChildBtn[2].GetComponent<AudioSource>().isPlaying==false))
     {
        int n=2;
         if(Main=="Piano")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }


         MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

      }
       // When a BB key's guard is false because its clip is playing during Moved, the else of the
       // main chain has already set all main keys to Wr. Sliding off the main row onto a busy BB
       // key still clears the highlight.
       if (raycastHit2D.collider.name=="BB4" && (t.phase==TouchPhase.Began || ChildBtn[3].GetComponent<AudioSource>().isPlaying==false))
     {
        int n=3;
         if(Main=="Piano")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

         MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

      }
       if (raycastHit2D.collider.name=="BB5" && (t.phase==TouchPhase.Began || ChildBtn[4].GetComponent<AudioSource>().isPlaying==false))
     {
        int n=4;
         if(Main=="Piano")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

      }
       // BB6 reads index 5, so a list with six entries covers BB1 to BB6 but not BB7 or B7 to B10.
       if (raycastHit2D.collider.name=="BB6" && (t.phase==TouchPhase.Began || ChildBtn[5].GetComponent<AudioSource>().isPlaying==false))
     {
        int n=5;
         if(Main=="Piano")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;

      }
       // BB7 is the last second-row name handled. A collider named BB8 or higher matches none of
       // these blocks and only gets the reset from the else branch.
       if (raycastHit2D.collider.name=="BB7" && (t.phase==TouchPhase.Began || ChildBtn[6].GetComponent<AudioSource>().isPlaying==false))
     {
        int n=6;
         if(Main=="Piano")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=PianoMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=OrganMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=DrumMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=XylophoneMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=FluteMAin[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[n].GetComponent<AudioSource>().clip=ToysMain[n];
     ChildBtn[n].GetComponent<AudioSource>().Play();
        }

       MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;


      }


    }

}

// On release the code casts again at the lift point. Lifting over a main key sets that key to Wr,
// and then all ten main keys are set to Wr whether anything was hit or not, so a finger lifted off
// the keyboard still clears the highlight. Release never stops a clip; sounds play to their end.
if(t.phase==TouchPhase.Ended)
{
      Vector3 mouse=  Camera.main.ScreenToWorldPoint(Input.mousePosition);
     Vector2 touchPosition=new Vector2(mouse.x,mouse.y);
     RaycastHit2D raycastHit2D=Physics2D.Raycast(touchPosition,Vector2.zero);
     if(raycastHit2D==true && raycastHit2D.collider!=null){
if (raycastHit2D.collider.name=="B1"|| raycastHit2D.collider.name=="B2"|| raycastHit2D.collider.name=="B3" || raycastHit2D.collider.name=="B4" || raycastHit2D.collider.name=="B5" || raycastHit2D.collider.name=="B6" || raycastHit2D.collider.name=="B7" || raycastHit2D.collider.name=="B8" || raycastHit2D.collider.name=="B9" || raycastHit2D.collider.name=="B10")
{
    raycastHit2D.collider.GetComponent<Image>().sprite=Wr;
}

     }
     MainBtn[0].GetComponent<Image>().sprite=Wr;
        MainBtn[1].GetComponent<Image>().sprite=Wr;
        MainBtn[2].GetComponent<Image>().sprite=Wr;
         MainBtn[3].GetComponent<Image>().sprite=Wr;
          MainBtn[4].GetComponent<Image>().sprite=Wr;
        MainBtn[5].GetComponent<Image>().sprite=Wr;
        MainBtn[6].GetComponent<Image>().sprite=Wr;
        MainBtn[7].GetComponent<Image>().sprite=Wr;
        MainBtn[8].GetComponent<Image>().sprite=Wr;
        MainBtn[9].GetComponent<Image>().sprite=Wr;
}
}
      
        
    }


    /// <summary>
    /// Selects the instrument by name. A known name moves Party to that instrument's x, rising from
    /// -7.24 for Piano to 7.24 for Toys at y 3.3, and calls AdsCotroller.ShowAds on every call,
    /// even when the current instrument is chosen again. Main is then set for any string, so an
    /// unknown name leaves Party in place, shows no ad and silences all keys until a known name is
    /// set. Clips already playing keep their old sound, and each key picks up the new list on its
    /// next accepted press.
    /// </summary>
    public void OnSoundChange(string s)
    {
        if(s=="Piano")
        {
          Party.transform.position=new Vector2(-7.24f, 3.3f);
          AdsCotroller.ShowAds();
        }
        else if(s=="Organ")
        {
 Party.transform.position=new Vector2(-4.24f, 3.3f);
 AdsCotroller.ShowAds();
        }
         else if(s=="Drum")
        {
 Party.transform.position=new Vector2(-1.45f, 3.3f);
 AdsCotroller.ShowAds();
        }
         else if(s=="Xylophone")
        {
 Party.transform.position=new Vector2(1.45f, 3.3f);
 AdsCotroller.ShowAds();
        }
         else if(s=="Flute")
        {
 Party.transform.position=new Vector2(4.3f, 3.3f);
 AdsCotroller.ShowAds();
        }
 else if(s=="Toys")
        {
 Party.transform.position=new Vector2(7.24f, 3.3f);
 AdsCotroller.ShowAds();
        }
        Main=s;
        
    }

     /// <summary>
     /// Plays second-row key i, parsed from s. A string that is not a whole number makes int.Parse
     /// throw before anything plays. Unlike a touch on a BB key, there is no isPlaying guard, so
     /// each call restarts ChildBtn[i] from the beginning and no sprites change. Example: s "3"
     /// with Main set to Flute plays FluteMAin[3] on ChildBtn[3]. i must be below the counts of
     /// ChildBtn and of the current list, or the indexer throws.
     /// </summary>
     public void OnChildBnt(string s)
    {
        int i=int.Parse(s);
        // This uses the same six-way match as Update, so an unknown Main plays nothing and the
        // call returns without effect.
        if(Main=="Piano")
        {
     ChildBtn[i].GetComponent<AudioSource>().clip=PianoMain[i];
     ChildBtn[i].GetComponent<AudioSource>().Play();
        }

        if(Main=="Organ")
        {
     ChildBtn[i].GetComponent<AudioSource>().clip=OrganMain[i];
     ChildBtn[i].GetComponent<AudioSource>().Play();
        }

        if(Main=="Drum")
        {
     ChildBtn[i].GetComponent<AudioSource>().clip=DrumMain[i];
     ChildBtn[i].GetComponent<AudioSource>().Play();
        }

        if(Main=="Xylophone")
        {
     ChildBtn[i].GetComponent<AudioSource>().clip=XylophoneMain[i];
     ChildBtn[i].GetComponent<AudioSource>().Play();
        }

        if(Main=="Flute")
        {
     ChildBtn[i].GetComponent<AudioSource>().clip=FluteMAin[i];
     ChildBtn[i].GetComponent<AudioSource>().Play();
        }

        if(Main=="Toys")
        {
     ChildBtn[i].GetComponent<AudioSource>().clip=ToysMain[i];
     ChildBtn[i].GetComponent<AudioSource>().Play();
        }
        
    }






}
