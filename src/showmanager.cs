/*
 * Drives a dress-up screen: it slides a closet panel and a settings control in and out, switches
 * between ten item-category panels, and puts chosen items on ten tk2d sprite slots of a figure.
 * Item choices arrive as static boolean flags on goodsmanager. On a frame where the left mouse
 * button goes down, Update tests each flag, sets the matching sprite name, position and sometimes
 * scale or rotation, and clears the flag so that choice is applied once. The static fields tanchu,
 * tanchu2, okpressed and the ten is*pressed flags carry panel state between methods and survive a
 * scene load, which is why OnEnable and replay reset them. Apart from tenclicked and the
 * coroutines started by name, the press and click methods have no caller in this class and run
 * only when invoked from outside it.
 */
using UnityEngine;
using System.Collections;

public class showmanager : MonoBehaviour {	

	/// <summary>
	/// Sprite slots on the figure, one per item category. Update changes the sprite name, position
	/// and in some cases the scale or rotation of these existing sprites; it does not create new
	/// ones.
	/// </summary>
	public tk2dSprite eyeshadowsprite;
	
	public tk2dSprite shoesprite;
	public tk2dSprite dresssprite;
	public tk2dSprite necksprite;
	public tk2dSprite bagsprite;
	public tk2dSprite blushersprite;
	
	public tk2dSprite pupilsprite;
	public tk2dSprite hairsprite;
	public tk2dSprite earingsprite;
	public  tk2dSprite headornasprite;

	public GameObject game;
	/// <summary>
	/// setpic holds the tk2dSlicedSprite that setpressin and setpressout flash, and setbtn holds
	/// the BoxCollider they reach its GameObject through. Both are hidden while the closet is out.
	/// </summary>
	public GameObject setpic;
	public GameObject setbtn;
	/// <summary>
	/// musicbtn is moved between x 231, when tanchu is false, and x 32.4, when tanchu is true.
	/// Start and setpressout use the first position and setpressin uses the second.
	/// </summary>
	public GameObject musicbtn;

	/// <summary>
	/// Static, so all instances share it and it survives a scene load. It is true while musicbtn
	/// sits at x 32.4. presssetting reads it to choose the coroutine to start, and replay clears
	/// it.
	/// </summary>
	public static bool tanchu;
    /// <summary>
    /// True while closetgm sits at its open position (-100, -54.3). tocloset and the list branch of
    /// Update set it. tocloset, tenclicked, the closet branch of Update and replay clear it. Update
    /// uses it to decide what a click on the figure area does.
    /// </summary>
    public static bool tanchu2;
    /// <summary>
    /// Set by pressOk. Update acts on it on the next left-button-down frame. In this class only
    /// replay clears it, so that block of Update runs again on each later click.
    /// </summary>
    public static bool okpressed;

	/// <summary>
	/// After Start, twelve buttons are children of this object. Moving it between the closed
	/// position (119.9, -40.3) and the open position (-100, -54.3) therefore moves all of them at
	/// once.
	/// </summary>
	public GameObject closetgm;
	public GameObject yifubtn;
	/// <summary>
	/// yifubtnpic holds the tk2dSlicedSprite that tocloset flashes. yifubtn and huanokbtn are
	/// hidden by each Click method and shown again by either click branch of Update.
	/// </summary>
	public GameObject yifubtnpic;
	public GameObject huanokbtn;
	public GameObject huanlan;
	public GameObject huanlan2;
	/// <summary>
	/// These ten category buttons are reparented under closetgm in Start, together with yifubtn and
	/// huanokbtn.
	/// </summary>
	public GameObject faxingbtn;
	public GameObject lifubtn;
	public GameObject yanyingbtn;
	public GameObject xiezibtn;
	public GameObject xianglianbtn;
	public GameObject baobaobtn;
	public GameObject saihongbtn;
	public GameObject meitongbtn;
	public GameObject erzhuibtn;
	public GameObject toushibtn;

    /// <summary>
    /// One flag per category, set true by the matching Click method. No Click method clears another
    /// category's flag, so once several categories have been opened their flags stay true together
    /// until OnEnable resets them. Update only tests whether any one of them is true.
    /// </summary>
    public static bool ishairpressed;
    public static bool isdresspressed;
    public static bool isshadowpressed;
    public static bool isshoespressed;
    public static bool isneckpressed;
    public static bool isbagpressed;
    public static bool isblusherpressed;
    public static bool ispupilpressed;
    public static bool isearingpressed;
    public static bool isheadornapressed;

	/// <summary>
	/// Category panels. Each Click method leaves exactly one of these active, and OnEnable hides
	/// all ten.
	/// </summary>
	public GameObject ghair;
	public GameObject gdress;
    public GameObject gshadow;
    public GameObject gshoes;
    public GameObject gneck;
    public GameObject gbag;
    public GameObject gblusher;
    public GameObject gpupil;
    public GameObject gearing;
    public GameObject gheadorna;

	/// <summary>
	/// Set true by replay just before the reload. Because it is static it still reads true in the
	/// loaded scene until a Start of this class sets it false again.
	/// </summary>
	public static bool replaypressed=false;

	/// <summary>
	/// Despite its name, this holds a world-space point. Update overwrites it each frame with
	/// Input.mousePosition passed through Camera.main.ScreenToWorldPoint, so any value set in the
	/// inspector is lost on the first frame. Only its x is read.
	/// </summary>
	public Vector3 InputScreenPosition ;

    /// <summary>
    /// Follows overhint: both are turned on in Update once okpressed is set, and both are turned
    /// off in OnEnable. While it is true, a click in the list branch still hides the list but does
    /// not slide the closet out.
    /// </summary>
    public bool showhint = false;
    public GameObject overhint;

	/// <summary>
	/// The scrolling item list. tenclicked moves it to x 210 and the list branch of Update moves it
	/// to x 467. Each Click method sets its tk2dUIScrollableArea ContentLength so the scroll range
	/// fits that category's list.
	/// </summary>
	public GameObject scrollgb;


    /// <summary>
    /// Runs each time this component is enabled, and before Start on the first enable. It resets
    /// only the category-panel state. The goodsmanager item flags, tanchu, tanchu2 and okpressed
    /// keep whatever values they had.
    /// </summary>
    void OnEnable()
    {
		
	
		// All ten panels start hidden, so no category list shows until one of the Click methods
		// runs.
		ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);

        // With all of these false, a click on the figure area does nothing in the list branch of
        // Update, because that branch needs at least one of them to be true.
        ishairpressed = false;
        isdresspressed = false;
        isshadowpressed = false;
        isshoespressed = false;
        isneckpressed = false;
        isbagpressed = false;
        isblusherpressed = false;
        ispupilpressed = false;
        isearingpressed = false;
        isheadornapressed = false;
		// overhint and showhint are reset together so that the closet guard in Update matches what
		// is on screen.
		overhint.SetActive(false);
        showhint = false;

    }


	// Use this for initialization
	void Start () {
		
		// Places musicbtn at x 231, the position that matches tanchu being false. It also clears
		// replaypressed, so after replay's reload the flag is reset here.
		musicbtn.transform.position = new Vector3(231f,-260f,-2f);
		replaypressed = false;


		// Assigning Transform.parent keeps each button's world position. The buttons stay where
		// they were placed and from now on move with closetgm whenever tocloset, tenclicked or
		// Update repositions it.
		yifubtn.transform.parent = closetgm.transform;	
		huanokbtn.transform.parent = closetgm.transform;
		faxingbtn.transform.parent = closetgm.transform;
		lifubtn.transform.parent = closetgm.transform;
		yanyingbtn.transform.parent = closetgm.transform;
		xiezibtn.transform.parent = closetgm.transform;
		xianglianbtn.transform.parent = closetgm.transform;
		baobaobtn.transform.parent = closetgm.transform;
		saihongbtn.transform.parent = closetgm.transform;
		meitongbtn.transform.parent = closetgm.transform;
		erzhuibtn.transform.parent = closetgm.transform;
		toushibtn.transform.parent = closetgm.transform;

        // Writes the shoe sprite's world position to the console and has no other effect.
        Debug.Log(shoesprite.transform.position);
	}

	/// <summary>
	/// Started by name from pressCloset. It shows the effect sprite on yifubtnpic for 0.05 s,
	/// restores the normal sprite, and waits 0.08 s more. Only then, about 0.13 s after the press,
	/// does it read tanchu2 to choose a direction. If two presses come within that window, each
	/// coroutine reads tanchu2 after the other has changed it, so the closet goes out and comes
	/// back, ending where it started.
	/// </summary>
	IEnumerator tocloset()
	{
		yifubtnpic.GetComponent<tk2dSlicedSprite>().SetSprite("D_huanzhuang_effect-hd");
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the coroutine stays here
		// and the closet does not move.
		yield return new WaitForSeconds(0.05f);

		yifubtnpic.GetComponent<tk2dSlicedSprite>().SetSprite("M_huanzhuang-hd");
		yield return new WaitForSeconds(0.08f);

		if(!tanchu2 )
		{
			// The settings button and picture are hidden whenever the closet slides out, here or
			// in the list branch of Update. They come back when it closes here or in the closet
			// branch of Update. tenclicked closes the closet without bringing them back.
			setbtn.gameObject.SetActive(false);
			setpic.gameObject.SetActive(false);

			// This open position is also used in the list branch of Update. Change both places
			// together, or the closet will open to two different spots.
			closetgm.transform.position = new Vector3(-100,-54.3f,-2);
			tanchu2=true;
            Debug.Log("tantan");
        }
		else if(tanchu2)
		{
			setbtn.gameObject.SetActive(true);
			setpic.gameObject.SetActive(true);

			// The same closed position appears in tenclicked and in the closet branch of Update.
			// Changing it here alone would close the closet to different places depending on the
			// path taken.
			closetgm.transform.position = new Vector3(119.9f,-40.3f,-2);		
			
			//切换动画状态
			tanchu2=false;
            Debug.Log("huihui");

        }
	}

	/// <summary>
	/// Starts tocloset by its string name. Renaming the coroutine is therefore not caught at
	/// compile time; it only fails when this method runs.
	/// </summary>
	void pressCloset()
	{
		StartCoroutine("tocloset");
	}

	/// <summary>
	/// Shared first step of the ten Click methods. It puts the closet in its closed position and
	/// clears tanchu2, so the next click on the figure area goes to the list branch of Update
	/// rather than the closet branch. It then moves scrollgb to x 210, where the list is used.
	/// </summary>
	void tenclicked()
	{
		closetgm.transform.position = new Vector3(119.9f,-40.3f,-2);
		tanchu2 = false;
		scrollgb.transform.position = new Vector3(210f,25,0);
	}
	/// <summary>
	/// Opens the hair list. The steps run in order: close the closet, raise ishairpressed, make
	/// ghair the only active panel, size the scroll range, and hide yifubtn and huanokbtn until
	/// Update's next click on the figure area shows them again.
	/// </summary>
	void Clickfaxin(){
		tenclicked();
		ishairpressed = true;
		ghair.SetActive(true);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);

		// 4172.561 is the longest of the ten scroll lengths. The shortest is the blusher list's
		// 513.45.
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=4172.561f;
		
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Same sequence as Clickfaxin, but for gdress and isdresspressed, with a scroll length of
	/// 2500.
	/// </summary>
	void Clickdress(){
		
		tenclicked();
        isdresspressed = true;
        ghair.SetActive(false);
        gdress.SetActive(true);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=2500f;
		
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for the eyeshadow panel gshadow and isshadowpressed, with a scroll length of
	/// 697.35.
	/// </summary>
	void Clickshadow(){

		tenclicked();
        isshadowpressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(true);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=697.35f;
		
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for gshoes and isshoespressed, with a scroll length of 1573.
	/// </summary>
	void Clickshoes(){
		
		tenclicked();
        isshoespressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(true);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=1573f;
		
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for gneck and isneckpressed, with a scroll length of 1720.34.
	/// </summary>
	void Clickneck(){
		
		tenclicked();
        isneckpressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(true);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=1720.34f;
		
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for gbag and isbagpressed, with a scroll length of 857.54.
	/// </summary>
	void Clickbag(){
		
		tenclicked();
        isbagpressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(true);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=857.54f;
		
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for gblusher and isblusherpressed, with 513.45, the shortest scroll length of
	/// the ten.
	/// </summary>
	void Clickblusher(){
		
		tenclicked();
        isblusherpressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(true);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=513.45f;
			
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for gpupil and ispupilpressed, with a scroll length of 613.
	/// </summary>
	void Clickpupil(){
		
		tenclicked();
        ispupilpressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(true);
        gearing.SetActive(false);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=613f;
			
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same sequence for gearing and isearingpressed, with a scroll length of 1256.86.
	/// </summary>
	void Clickearing(){
		
		tenclicked();
        isearingpressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(true);
        gheadorna.SetActive(false);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=1256.86f;
			
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);
		
	}

	/// <summary>
	/// Same sequence for gheadorna and isheadornapressed, with a scroll length of 2372.74.
	/// </summary>
	void Clickheadorna(){
		
		tenclicked();
        isheadornapressed = true;
        ghair.SetActive(false);
        gdress.SetActive(false);
        gshadow.SetActive(false);
        gshoes.SetActive(false);
        gneck.SetActive(false);
        gbag.SetActive(false);
        gblusher.SetActive(false);
        gpupil.SetActive(false);
        gearing.SetActive(false);
        gheadorna.SetActive(true);
		
		scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength=2372.74f;
			
		yifubtn.gameObject.SetActive(false);
		huanokbtn.gameObject.SetActive(false);


	}



	// Update is called once per frame
	void Update () {
		
		// Camera.main finds the camera tagged MainCamera; if none has that tag it returns null and
		// this line throws on every frame. Apart from this line, the whole body, including all
		// item blocks and the okpressed block, sits inside the left-button-down test, so it runs
		// only on frames where that button goes down.
		InputScreenPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		
		//------------------------onpess后回复原状--------------------------------------//
		if(Input.GetMouseButtonDown(0))   //鼠标左键点击时调用一次 
		{
                
                // Worked example: a click at world x 0 satisfies -320 <= 0 <= 98 and reaches the
                // closet and list handling. A click at x 150 fails the upper bound and skips it.
                // The item and okpressed blocks further down sit outside this range test, so they
                // run for either click.
                if ((InputScreenPosition.x <= 98f) && (InputScreenPosition.x >= -320f))  //此处调用右上摄像机的x的范围
                {
                    //---------------------秀的同时衣柜也能复位-------------------------//
                    if (tanchu2)
                    {
                        // Closet branch. With the closet out, any click on the figure area puts it
                        // back at the closed position and shows all four buttons again. The item
                        // list, if one is shown, stays where it is.
                        closetgm.transform.position = new Vector3(119.9f, -40.3f, -2);
                        huanokbtn.gameObject.SetActive(true);
                        yifubtn.gameObject.SetActive(true);

                        setbtn.gameObject.SetActive(true);
                        setpic.gameObject.SetActive(true);
                        tanchu2 = false;
                        Debug.Log("hihi");
                    }
                    else if (!tanchu2)
                    {
                        // List branch. It runs only when the closet is closed and some category
                        // has been opened since OnEnable. scrollgb moves from x 210 to x 467, the
                        // closet buttons return, and the settings button and picture are hidden.
                        if (ishairpressed || isshoespressed || isdresspressed || isshadowpressed ||
                            isneckpressed || isbagpressed || isblusherpressed || ispupilpressed ||
                            isearingpressed || isheadornapressed)
                        {
                            scrollgb.transform.position = new Vector3(467f, 25, 0);
                            huanokbtn.gameObject.SetActive(true);
                            yifubtn.gameObject.SetActive(true);
                            setbtn.gameObject.SetActive(false);
                            setpic.gameObject.SetActive(false);
                            //这里小窗显示则不复位
                            if (!showhint)
                            {
                                // Trace: after Clickdress, a click at x -50 finds tanchu2 false
                                // and isdresspressed true. The list moves to x 467 and, with
                                // showhint false, the closet slides out to (-100, -54.3) and
                                // tanchu2 becomes true. A second click at x -50 then takes the
                                // closet branch and closes it.
                                closetgm.transform.position = new Vector3(-100, -54.3f, -2);
                                tanchu2 = true;


                            }
                           
                        }
                    }
                }




            //---------------------------head服装显示--------------//

			if(goodsmanager.ishair1==true)
			{
            
				// Item blocks run in source order within a category. If two hair flags are set on
				// the same click frame, the later block's sprite and position win, and both flags
				// are cleared. No hair block calls SetActive, so hairsprite must already be active
				// for a new style to show.
				hairsprite.SetSprite("hair_1"); 
				hairsprite.transform.position = new Vector3(-107.2f,135.6f,-4f);
				// Scale is reset to 1 on each hair choice so that the 0.97 scale from hair_20 or
				// hair_21 does not carry over to the next style.
				hairsprite.transform.localScale =new Vector3(1,1,1);
				// Clearing the flag right after applying it makes the choice take effect once.
				// Later click frames do not apply it again unless the flag is raised again.
				goodsmanager.ishair1 = false;
			}
			
			if(goodsmanager.ishair2==true)
			{
				hairsprite.SetSprite("hair_2"); 
				hairsprite.transform.position = new Vector3(-120.7f,141.9f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair2 = false;	
			}
			
			if(goodsmanager.ishair3==true)
			{
				hairsprite.SetSprite("hair_3"); 
				hairsprite.transform.position = new Vector3(-107.1f,264.4f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair3 = false;	
			}
			
			if(goodsmanager.ishair4==true)
			{
				hairsprite.SetSprite("hair_4"); 
				hairsprite.transform.position = new Vector3(-103.7f,245.5f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair4 = false;	
			}
			
			if(goodsmanager.ishair5==true)
			{
				hairsprite.SetSprite("hair_5"); 
				hairsprite.transform.position = new Vector3(-107.9f,201.4f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair5 = false;
			}
			
			if(goodsmanager.ishair6==true)
			{
				hairsprite.SetSprite("hair_6"); 
				hairsprite.transform.position = new Vector3(-106.6f,234.9f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair6 = false;					
			}
			
			if(goodsmanager.ishair7==true)
			{
				hairsprite.SetSprite("hair_7"); 
				hairsprite.transform.position = new Vector3(-108.1f,222.7f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair7 = false;					
			}
			
			if(goodsmanager.ishair8==true)
			{
				hairsprite.SetSprite("hair_8"); 
				hairsprite.transform.position = new Vector3(-103.1f,217.1f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair8 = false;			
			}
			
			if(goodsmanager.ishair9==true)
			{
				hairsprite.SetSprite("hair_9"); 
				hairsprite.transform.position = new Vector3(-106.5f,215.9f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair9 = false;	
			}
			
			if(goodsmanager.ishair10==true)
			{
				hairsprite.SetSprite("hair_10"); 
				hairsprite.transform.position = new Vector3(-103.4f,243.3f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair10 = false;	
			}
			
			if(goodsmanager.ishair11==true)
			{
				hairsprite.SetSprite("hair_11"); 
				hairsprite.transform.position = new Vector3(-107.5f,208.3f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair11 = false;	
			}
			
			if(goodsmanager.ishair12==true)
			{
				hairsprite.SetSprite("hair_12"); 
				hairsprite.transform.position = new Vector3(-106.7f,259.8f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair12 = false;	
			}
			
			if(goodsmanager.ishair13==true)
			{
				hairsprite.SetSprite("hair_13"); 
				hairsprite.transform.position = new Vector3(-113.9f,264.7f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair13 = false;		
			}
			
			if(goodsmanager.ishair14==true)
			{
				hairsprite.SetSprite("hair_14"); 
				hairsprite.transform.position = new Vector3(-113.2f,142.9f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair14 = false;	
			}
			
			if(goodsmanager.ishair15==true)
			{
				hairsprite.SetSprite("hair_15"); 
				hairsprite.transform.position = new Vector3(-107.4f,140.1f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair15 = false;	
			}
			
			if(goodsmanager.ishair16==true)
			{
				hairsprite.SetSprite("hair_16"); 
				hairsprite.transform.position = new Vector3(-115.8f,152.3f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair16 = false;				
			}
			
			if(goodsmanager.ishair17==true)
			{
				hairsprite.SetSprite("hair_17"); 
				hairsprite.transform.position = new Vector3(-110.2f,198.1f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair17 = false;
			}
			
			if(goodsmanager.ishair18==true)
			{
				hairsprite.SetSprite("hair_18"); 
				hairsprite.transform.position = new Vector3(-127f,143.4f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair18 = false;		
			}
			
			if(goodsmanager.ishair19==true)
			{
				hairsprite.SetSprite("hair_19"); 
				hairsprite.transform.position = new Vector3(-108f,267f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair19 = false;	
			}
			
			if(goodsmanager.ishair20==true)
			{
				hairsprite.SetSprite("hair_20"); 
				hairsprite.transform.position = new Vector3(-86f,141.9f,-4f);
				// hair_20 scales x and y to 0.97 and keeps z at 1. hair_21 below scales all three
				// axes to 0.97.
				hairsprite.transform.localScale = new Vector3(0.97f,0.97f,1);
				goodsmanager.ishair20 = false;	
			}
			
			if(goodsmanager.ishair21==true)
			{
				hairsprite.SetSprite("hair_21"); 
				hairsprite.transform.position = new Vector3(-107.3f,229.4f,-4f);
				hairsprite.transform.localScale = new Vector3(0.97f,0.97f,0.97f);
				goodsmanager.ishair21 = false;	
			}
			
			if(goodsmanager.ishair22==true)
			{
				hairsprite.SetSprite("hair_22"); 
				hairsprite.transform.position = new Vector3(-99.5f,148.6f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair22 = false;	
			}	
			
			if(goodsmanager.ishair23==true)
			{
				hairsprite.SetSprite("hair_23"); 
				hairsprite.transform.position = new Vector3(-88f,124.7f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair23 = false;
			}
			
			if(goodsmanager.ishair24==true)
			{
				hairsprite.SetSprite("hair_24"); 
				hairsprite.transform.position = new Vector3(-102.3f,223.7f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair24 = false;
			}
			
			if(goodsmanager.ishair25==true)
			{
				hairsprite.SetSprite("hair_25"); 
				hairsprite.transform.position = new Vector3(-97.3f,223.4f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair25 = false;
			}
			
			if(goodsmanager.ishair26==true)
			{
				hairsprite.SetSprite("hair_26"); 
				hairsprite.transform.position = new Vector3(-113.4f,141.9f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair26 = false;				
			}
			
			if(goodsmanager.ishair27==true)
			{
				hairsprite.SetSprite("hair_27"); 
				hairsprite.transform.position = new Vector3(-108.8f,117.6f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair27 = false;	
			}
			
			if(goodsmanager.ishair28==true)
			{
				hairsprite.SetSprite("hair_28"); 
				hairsprite.transform.position = new Vector3(-110.8f,108.9f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair28 = false;	
			}
			
			if(goodsmanager.ishair29==true)
			{
				hairsprite.SetSprite("hair_29"); 
				hairsprite.transform.position = new Vector3(-72f,136.2f,-4f);
				hairsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.ishair29 = false;	
			}

			


			//------------------------body服装显示--------------//
			
			

			//---------------------------dress-----------------//
			if(goodsmanager.isdr1==true)
			{
				// Unlike the hair blocks, each dress block activates its sprite first, so a dress
				// appears even if dresssprite was hidden. No code in this class hides it again.
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_1"); 
				// Dresses sit at z -3, hair at -4, and earrings, head ornaments and necklaces at
				// -5. Keeping each category's z when adding an item keeps the layers in the same
				// depth order relative to each other.
				dresssprite.transform.position = new Vector3(-84.5f,-149.1f,-3f);
				// Scale is reset on each dress choice because some dresses stretch the sprite:
				// dr_2 widens x to 1.04, dr_9 to 1.025, dr_14 to 1.02 while y shrinks to 0.98, and
				// dr_22 to 1.05.
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr1 = false;
			}
			
			if(goodsmanager.isdr2==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_2"); 
				dresssprite.transform.position = new Vector3(-83.5f,-147.5f,-3f);
				// Only x is stretched here. The next dress resets it through its own localScale
				// line.
				dresssprite.transform.localScale =new Vector3(1.04f,1f,1);
				goodsmanager.isdr2 = false;	
			}
			
			if(goodsmanager.isdr3==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_3"); 
				dresssprite.transform.position = new Vector3(-98.1f,-147.9f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr3 = false;	
			}
			
			if(goodsmanager.isdr4==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_4"); 
				dresssprite.transform.position = new Vector3(-85.4f,-130.1f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr4 = false;	
			}
			
			if(goodsmanager.isdr5==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_5"); 
				dresssprite.transform.position = new Vector3(-87.2f,-166.9f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr5 = false;
			}
			
			if(goodsmanager.isdr6==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_6"); 
				dresssprite.transform.position = new Vector3(-80.1f,-30.9f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr6 = false;					
			}
			
			if(goodsmanager.isdr7==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_7"); 
				dresssprite.transform.position = new Vector3(-95.1f,-52.4f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr7 = false;					
			}
			
			if(goodsmanager.isdr8==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_8"); 
				dresssprite.transform.position = new Vector3(-104.1f,-8.6f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr8 = false;			
			}
			
			if(goodsmanager.isdr9==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_9"); 
				dresssprite.transform.position = new Vector3(-110.5f,-21.8f,-3f);
				dresssprite.transform.localScale =new Vector3(1.025f,1,1);
				goodsmanager.isdr9 = false;	
			}
			
			if(goodsmanager.isdr10==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_10"); 
				dresssprite.transform.position = new Vector3(-100.9f,-16.1f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr10 = false;	
			}
			

			if(goodsmanager.isdr11==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_11"); 
				dresssprite.transform.position = new Vector3(-88.2f,-48f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr11 = false;
			}
			
			if(goodsmanager.isdr12==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_12"); 
				dresssprite.transform.position = new Vector3(-111.7f,-14.3f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr12 = false;	
			}
			
			if(goodsmanager.isdr13==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_13"); 
				dresssprite.transform.position = new Vector3(-103f,-11.5f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr13 = false;	
			}
			
			if(goodsmanager.isdr14==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_14"); 
				dresssprite.transform.position = new Vector3(-102.6f,-31.2f,-3f);
				// The only dress that also changes y, to 0.98.
				dresssprite.transform.localScale =new Vector3(1.02f,0.98f,1);
				goodsmanager.isdr14 = false;	
			}
			
			if(goodsmanager.isdr15==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_15"); 
				dresssprite.transform.position = new Vector3(-97f,-25.5f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr15 = false;	
			}
			
			if(goodsmanager.isdr16==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_16"); 
				dresssprite.transform.position = new Vector3(-144.2f,-149.5f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr16 = false;
			}
			
			if(goodsmanager.isdr17==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_17"); 
				dresssprite.transform.position = new Vector3(-88.9f,-171.6f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr17 = false;	
			}
			
			if(goodsmanager.isdr18==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_18"); 
				dresssprite.transform.position = new Vector3(-107.4f,-170.2f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr18 = false;	
			}
			
			if(goodsmanager.isdr19==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_19"); 
				dresssprite.transform.position = new Vector3(-40.1f,-153.6f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr19 = false;
			}
			
			if(goodsmanager.isdr20==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_20"); 
				dresssprite.transform.position = new Vector3(-116.7f,-174.8f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr20 = false;
			}
			
			if(goodsmanager.isdr21==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_21"); 
				dresssprite.transform.position = new Vector3(-49.8f,-133.1f,-3f);
				dresssprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isdr21 = false;		
			}
			
			if(goodsmanager.isdr22==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_22"); 
				dresssprite.transform.position = new Vector3(-44.4f,-156.4f,-3f);
				dresssprite.transform.localScale =new Vector3(1.05f,1f,1);
				goodsmanager.isdr22 = false;	
			}
			
			if(goodsmanager.isdr23==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_23"); 
				dresssprite.transform.position = new Vector3(-99.8f,-141.4f,-3f);
				dresssprite.transform.localScale =new Vector3(1f,1f,1);
				goodsmanager.isdr23 = false;	
			}
			
			if(goodsmanager.isdr24==true)
			{
				dresssprite.gameObject.SetActive(true);
				dresssprite.SetSprite("dr_24"); 
				dresssprite.transform.position = new Vector3(-151.9f,-133f,-3f);
				dresssprite.transform.localScale =new Vector3(1f,1f,1);
				goodsmanager.isdr24 = false;	
			}
			
			
			//---------------------------bag-----------------//

			if(goodsmanager.isbag1==true)
			{
				// Bags follow the dress pattern: activate, set the sprite, place, reset scale,
				// clear the flag. All thirteen bag blocks use scale 1, so the reset matters only
				// if bagsprite's scale is changed somewhere else.
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_1"); 
				bagsprite.transform.position = new Vector3(-227.6f,-109f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag1 = false;
			}
			
			if(goodsmanager.isbag2==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_2"); 
				bagsprite.transform.position = new Vector3(-234.7f,-116.1f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag2 = false;	
			}
			
			if(goodsmanager.isbag3==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_3"); 
				bagsprite.transform.position = new Vector3(-235.3f,-104.2f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag3 = false;	
			}
			
			if(goodsmanager.isbag4==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_4"); 
				bagsprite.transform.position = new Vector3(-231.3f,-99.8f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag4 = false;	
			}
			
			if(goodsmanager.isbag5==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_5"); 
				bagsprite.transform.position = new Vector3(-225.7f,-110f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag5 = false;
			}
			
			if(goodsmanager.isbag6==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_6"); 
				bagsprite.transform.position = new Vector3(-229.1f,-103.9f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag6 = false;					
			}
			
			if(goodsmanager.isbag7==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_7"); 
				bagsprite.transform.position = new Vector3(-243.4f,-105.2f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag7 = false;					
			}
			
			if(goodsmanager.isbag8==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_8"); 
				bagsprite.transform.position = new Vector3(-221.2f,-110.1f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag8 = false;			
			}
			
			if(goodsmanager.isbag9==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_9"); 
				bagsprite.transform.position = new Vector3(-216.7f,-113f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag9 = false;	
			}
			
			if(goodsmanager.isbag10==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_10"); 
				bagsprite.transform.position = new Vector3(-235.4f,-99.4f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag10 = false;	
			}
			
			if(goodsmanager.isbag11==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_11"); 
				bagsprite.transform.position = new Vector3(-242.9f,-116f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag11 = false;	
			}
			
			if(goodsmanager.isbag12==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_12"); 
				bagsprite.transform.position = new Vector3(-227.4f,-110.4f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag12 = false;				
			}
			
			if(goodsmanager.isbag13==true)
			{
				bagsprite.gameObject.SetActive(true);
				bagsprite.SetSprite("bag_13"); 
				bagsprite.transform.position = new Vector3(-236.5f,-103.3f,-3f);
				bagsprite.transform.localScale =new Vector3(1,1,1);
				goodsmanager.isbag13 = false;
			}

			
			//-----------------------------earing--------------//

			if(goodsmanager.isear1==true)
			{
				    // Earring choices also reset eulerAngles because ear_21 tilts the sprite 3
				    // degrees about z, and the next earring has to start upright. The x scale is
				    // 1.03 for ear_1 and ear_2, 1.04 for ear_3 to ear_7, 1.02 for ear_9 to ear_21,
				    // and 1 for ear_8 and ear_22 to ear_25.
				    earingsprite.gameObject.SetActive(true);
					 earingsprite.SetSprite("ear_1"); 
					 earingsprite.transform.position = new Vector3(-104f,161f,-5f);
					 earingsprite.transform.localScale =new Vector3(1.03f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear1 = false;
			}
			
			if(goodsmanager.isear2==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_2"); 
					earingsprite.transform.position = new Vector3(-104.4f,164.5f,-5f);
					 earingsprite.transform.localScale =new Vector3(1.03f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear2 = false;
			}
			
			if(goodsmanager.isear3==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_3"); 
					earingsprite.transform.position = new Vector3(-104.2f,163.3f,-5f);
						earingsprite.transform.localScale =new Vector3(1.04f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear3 = false;
			}
			
			if(goodsmanager.isear4==true)
			{
				earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_4"); 
					earingsprite.transform.position = new Vector3(-104f,163.8f,-5f);
						earingsprite.transform.localScale =new Vector3(1.04f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear4 = false;
			}
			
			if(goodsmanager.isear5==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_5"); 
					earingsprite.transform.position = new Vector3(-104.3f,171.2f,-5f);
						earingsprite.transform.localScale =new Vector3(1.04f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear5 = false;
			}
			
			if(goodsmanager.isear6==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_6"); 
					earingsprite.transform.position = new Vector3(-104.3f,178.2f,-5f);
						earingsprite.transform.localScale =new Vector3(1.04f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear6 = false;		
			}
			
			if(goodsmanager.isear7==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_7"); 
					earingsprite.transform.position = new Vector3(-103.9f,160.9f,-5f);
						earingsprite.transform.localScale =new Vector3(1.04f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear7 = false;	
			}
			
			if(goodsmanager.isear8==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_8"); 
					earingsprite.transform.position = new Vector3(-104f,167.3f,-5f);
						// ear_8 uses scale 1, while the earrings before and after it are stretched
						// in x.
						earingsprite.transform.localScale =new Vector3(1,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear8 = false;	
			}
			
			if(goodsmanager.isear9==true)
			{
				earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_9"); 
					earingsprite.transform.position = new Vector3(-105.2f,155.4f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear9 = false;
			}
			
			if(goodsmanager.isear10==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_10"); 
					earingsprite.transform.position = new Vector3(-103.6f,172.5f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear10 = false;
			}
			
			if(goodsmanager.isear11==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_11");
						earingsprite.transform.position = new Vector3(-104f,174f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear11  = false;
			}
			
			if(goodsmanager.isear12==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_12"); 
					earingsprite.transform.position = new Vector3(-104.3f,170f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear12 = false;
			}
			
			if(goodsmanager.isear13==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_13"); 
					earingsprite.transform.position = new Vector3(-104.3f,168.4f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear13 = false;					
			}
			
			if(goodsmanager.isear14==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_14"); 
					earingsprite.transform.position = new Vector3(-104.6f,169.3f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear14 = false;
			}
			
			if(goodsmanager.isear15==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_15"); 
					// ear_14 and ear_15 use the same position, and so do ear_16 and ear_17.
					earingsprite.transform.position = new Vector3(-104.6f,169.3f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear15 = false;
			}
			
			if(goodsmanager.isear16==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_16"); 
					earingsprite.transform.position = new Vector3(-104.9f,167.6f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear16 = false;
			}
			
			if(goodsmanager.isear17==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_17"); 
					earingsprite.transform.position = new Vector3(-104.9f,167.6f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear17 = false;
			}
			
			if(goodsmanager.isear18==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_18"); 
					earingsprite.transform.position = new Vector3(-103.6f,161.9f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear18 = false;
			}
			
			if(goodsmanager.isear19==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_19"); 
					earingsprite.transform.position = new Vector3(-103.9f,159.8f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear19 = false;
			}
			
			if(goodsmanager.isear20==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_20"); 
					earingsprite.transform.position = new Vector3(-103.7f,172.6f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear20 = false;
			}
			
			if(goodsmanager.isear21==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_21"); 
					earingsprite.transform.position = new Vector3(-105.3f,164.3f,-5f);
					earingsprite.transform.localScale =new Vector3(1.02f,1,1);
					 // The only earring with a rotation: 3 degrees about z, undone by the zero
					 // rotation that every other earring block sets.
					 earingsprite.transform.eulerAngles =new Vector3(0,0,3);
					goodsmanager.isear21  = false;
			}
			
			if(goodsmanager.isear22==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_22"); 
					earingsprite.transform.position = new Vector3(-102.9f,160.8f,-5f);
					earingsprite.transform.localScale =new Vector3(1,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear22 = false;
			}
			
			if(goodsmanager.isear23==true)
			{
				earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_23"); 
					earingsprite.transform.position = new Vector3(-105.9f,175.3f,-5f);
					earingsprite.transform.localScale =new Vector3(1,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear23 = false;
			}
			
			if(goodsmanager.isear24==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_24"); 
					earingsprite.transform.position = new Vector3(-105.5f,166.6f,-5f);
					earingsprite.transform.localScale =new Vector3(1,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear24 = false;
			}
			
			if(goodsmanager.isear25==true)
			{
					earingsprite.gameObject.SetActive(true);
					earingsprite.SetSprite("ear_25"); 
					earingsprite.transform.position = new Vector3(-104.6f,166.6f,-5f);
					earingsprite.transform.localScale =new Vector3(1,1,1);
					 earingsprite.transform.eulerAngles =new Vector3(0,0,0);
					goodsmanager.isear25 = false;
			}
			
			//-------------eyeshadow------------//
			
			if(goodsmanager.isshadow1==true)
			{
				// No eyeshadow block sets scale, so any scale given to eyeshadowsprite elsewhere
				// stays. e_1 to e_4 share (-105.3, 201.9), e_5 sits at (-106.1, 202.2), and e_6 to
				// e_14 share (-106, 202.2).
				eyeshadowsprite.gameObject.SetActive(true); 
				eyeshadowsprite.SetSprite("e_1"); 
				eyeshadowsprite.transform.position = new Vector3(-105.3f,201.9f,-3f);
				goodsmanager.isshadow1 = false;		
			}
			
			if(goodsmanager.isshadow2==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_2"); 
				eyeshadowsprite.transform.position = new Vector3(-105.3f,201.9f,-3f);
				goodsmanager.isshadow2 = false;		
			}
			
			if(goodsmanager.isshadow3==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_3"); 
				eyeshadowsprite.transform.position = new Vector3(-105.3f,201.9f,-3f);
				goodsmanager.isshadow3 = false;	
			}
			
			if(goodsmanager.isshadow4==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_4"); 
				eyeshadowsprite.transform.position = new Vector3(-105.3f,201.9f,-3f);
				goodsmanager.isshadow4 = false;	
			}
			
			if(goodsmanager.isshadow5==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_5"); 
				// From here on the eyeshadow position moves 0.8 left and 0.3 up from the first
				// four.
				eyeshadowsprite.transform.position = new Vector3(-106.1f,202.2f,-3f);
				goodsmanager.isshadow5 = false;
			}
			
			if(goodsmanager.isshadow6==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_6"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow6 = false;	
			}
			
			if(goodsmanager.isshadow7==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_7"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow7 = false;	
			}
			
			if(goodsmanager.isshadow8==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_8"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow8 = false;
			}
			
			if(goodsmanager.isshadow9==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_9"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow9 = false;	
			}
			
			if(goodsmanager.isshadow10==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_10"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow10 = false;	
			}
			
			if(goodsmanager.isshadow11==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_11"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow11 = false;
			}
			
			if(goodsmanager.isshadow12==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_12"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow12 = false;
			}
			
			if(goodsmanager.isshadow13==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_13"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow13 = false;
			}
			
			if(goodsmanager.isshadow14==true)
			{
				eyeshadowsprite.gameObject.SetActive(true);
				eyeshadowsprite.SetSprite("e_14"); 
				eyeshadowsprite.transform.position = new Vector3(-106f,202.2f,-3f);
				goodsmanager.isshadow14 = false;		
			}
			
			//-----------------pupil---------------------//
			if(goodsmanager.ispupil1==true)
			{
				// Pupils set only the sprite and position at z -3, like the eyeshadows, with
				// positions close to theirs. ep_1 to ep_7 share (-105.5, 201.9), ep_8 moves x to
				// -106.4, and ep_9 and ep_10 share (-105.2, 202.2).
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_1"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil1 = false;
			}
			
			if(goodsmanager.ispupil2==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_2"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil2 = false;
			}
			
			if(goodsmanager.ispupil3==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_3"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil3 = false;
			}
			
			if(goodsmanager.ispupil4==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_4"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil4 = false;
			}
			
			if(goodsmanager.ispupil5==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_5"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil5 = false;
			}
			
			if(goodsmanager.ispupil6==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_6"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil6 = false;
			}
			
			if(goodsmanager.ispupil7==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_7"); 
				pupilsprite.transform.position = new Vector3(-105.5f,201.9f,-3f);
				goodsmanager.ispupil7 = false;
			}
			
			if(goodsmanager.ispupil8==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_8"); 
				pupilsprite.transform.position = new Vector3(-106.4f,201.9f,-3f);
				goodsmanager.ispupil8 = false;
			}
			
			if(goodsmanager.ispupil9==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_9"); 
				pupilsprite.transform.position = new Vector3(-105.2f,202.2f,-3f);
				goodsmanager.ispupil9 = false;
			}
			
			if(goodsmanager.ispupil10==true)
			{
				pupilsprite.gameObject.SetActive(true);
				pupilsprite.SetSprite("ep_10"); 
				pupilsprite.transform.position = new Vector3(-105.2f,202.2f,-3f);
				goodsmanager.ispupil10 = false;
			}
			
			//------------blusher----------------//
			if(goodsmanager.isblusher1==true)
			{
				// All six blushers share x -103.7 and y 170.3. red_1 to red_5 sit at z -3 and
				// red_6 at z -5. No blusher block sets scale.
				blushersprite.gameObject.SetActive(true);
				blushersprite.SetSprite("red_1"); 
				blushersprite.transform.position = new Vector3(-103.7f,170.3f,-3f);
				goodsmanager.isblusher1 = false;
			}
			
			if(goodsmanager.isblusher2==true)
			{
				blushersprite.gameObject.SetActive(true);
				blushersprite.SetSprite("red_2"); 
				blushersprite.transform.position = new Vector3(-103.7f,170.3f,-3f);
				goodsmanager.isblusher2 = false;
			}
			
			if(goodsmanager.isblusher3==true)
			{
				blushersprite.gameObject.SetActive(true);
				blushersprite.SetSprite("red_3"); 
				blushersprite.transform.position = new Vector3(-103.7f,170.3f,-3f);
				goodsmanager.isblusher3 = false;
			}
			
			if(goodsmanager.isblusher4==true)
			{
				blushersprite.gameObject.SetActive(true);
				blushersprite.SetSprite("red_4"); 
				blushersprite.transform.position = new Vector3(-103.7f,170.3f,-3f);
				goodsmanager.isblusher4 = false;
			}
			
			if(goodsmanager.isblusher5==true)
			{
				blushersprite.gameObject.SetActive(true);
				blushersprite.SetSprite("red_5"); 
				blushersprite.transform.position = new Vector3(-103.7f,170.3f,-3f);
				goodsmanager.isblusher5 = false;
			}
			
			if(goodsmanager.isblusher6==true)
			{
				blushersprite.gameObject.SetActive(true);
				blushersprite.SetSprite("red_6"); 
				// red_6 alone moves to z -5. Choosing another blusher afterwards moves the sprite
				// back to -3, because each block sets the full position.
				blushersprite.transform.position = new Vector3(-103.7f,170.3f,-5f);
				goodsmanager.isblusher6 = false;
			}
			
			//--------------headorna----------//
			
			if(goodsmanager.isheadorna1==true)
			{
				// Head ornaments set only the sprite and a position at z -5, without scale or
				// rotation. head_9 and head_10 share (-104.8, 256.7), and head_21 and head_22
				// share (-103.7, 260.2).
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_1"); 
				headornasprite.transform.position = new Vector3(-103.6f,283.2f,-5f);
				goodsmanager.isheadorna1 = false;
			}
			
			if(goodsmanager.isheadorna2==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_2"); 
				// head_2 and head_16 sit near x -80, well right of the x -98 to -127 range the
				// other ornaments use.
				headornasprite.transform.position = new Vector3(-78.9f,279.9f,-5f);
				goodsmanager.isheadorna2 = false;
			}
			
			if(goodsmanager.isheadorna3==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_3"); 
				headornasprite.transform.position = new Vector3(-100.9f,283f,-5f);
				goodsmanager.isheadorna3 = false;
			}
			
			if(goodsmanager.isheadorna4==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_4"); 
				headornasprite.transform.position = new Vector3(-105.2f,278.1f,-5f);
				goodsmanager.isheadorna4 = false;
			}
			
			if(goodsmanager.isheadorna5==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_5"); 
				headornasprite.transform.position = new Vector3(-104.6f,284.1f,-5f);
				goodsmanager.isheadorna5 = false;
			}
			
			if(goodsmanager.isheadorna6==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_6"); 
				headornasprite.transform.position = new Vector3(-104f,281.9f,-5f);
				goodsmanager.isheadorna6 = false;
			}
			
			if(goodsmanager.isheadorna7==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_7"); 
				headornasprite.transform.position = new Vector3(-127.2f,259.5f,-5f);
				goodsmanager.isheadorna7 = false;
			}
			
			if(goodsmanager.isheadorna8==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_8"); 
				headornasprite.transform.position = new Vector3(-108.1f,249.3f,-5f);
				goodsmanager.isheadorna8 = false;
			}
			
			if(goodsmanager.isheadorna9==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_9");
				headornasprite.transform.position = new Vector3(-104.8f,256.7f,-5f); 
				goodsmanager.isheadorna9 = false;
			}
			
			if(goodsmanager.isheadorna10==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_10"); 
				headornasprite.transform.position = new Vector3(-104.8f,256.7f,-5f);
				goodsmanager.isheadorna10 = false;
			}
			
			if(goodsmanager.isheadorna11==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_11"); 
				headornasprite.transform.position = new Vector3(-107.3f,266.1f,-5f);
				goodsmanager.isheadorna11 = false;
			}
			
			if(goodsmanager.isheadorna12==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_12"); 
				headornasprite.transform.position = new Vector3(-106.4f,278.7f,-5f);
				goodsmanager.isheadorna12 = false;
			}
			
			if(goodsmanager.isheadorna13==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_13"); 
				headornasprite.transform.position = new Vector3(-105.7f,258.3f,-5f);
				goodsmanager.isheadorna13 = false;
			}
			
			if(goodsmanager.isheadorna14==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_14"); 
				headornasprite.transform.position = new Vector3(-109.5f,268.8f,-5f);
				goodsmanager.isheadorna14 = false;
			}
			
			if(goodsmanager.isheadorna15==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_15"); 
				headornasprite.transform.position = new Vector3(-115.7f,255.7f,-5f);
				goodsmanager.isheadorna15 = false;
			}
			
			if(goodsmanager.isheadorna16==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_16"); 
				headornasprite.transform.position = new Vector3(-80.4f,256.3f,-5f);
				goodsmanager.isheadorna16 = false;
			}
			
			if(goodsmanager.isheadorna17==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_17"); 
				headornasprite.transform.position = new Vector3(-102.2f,268.4f,-5f);
				goodsmanager.isheadorna17 = false;
			}
			
			if(goodsmanager.isheadorna18==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_18"); 
				headornasprite.transform.position = new Vector3(-116.6f,243.4f,-5f);
				goodsmanager.isheadorna18 = false;
			}
			
			if(goodsmanager.isheadorna19==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_19"); 
				headornasprite.transform.position = new Vector3(-113.8f,257.6f,-5f);
				goodsmanager.isheadorna19 = false;
			}
			
			if(goodsmanager.isheadorna20==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_20"); 
				headornasprite.transform.position = new Vector3(-109.8f,276.5f,-5f);
				goodsmanager.isheadorna20 = false;
			}
			
			if(goodsmanager.isheadorna21==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_21"); 
				headornasprite.transform.position = new Vector3(-103.7f,260.2f,-5f);
				goodsmanager.isheadorna21 = false;
			}
			
			if(goodsmanager.isheadorna22==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_22"); 
				headornasprite.transform.position = new Vector3(-103.7f,260.2f,-5f);
				goodsmanager.isheadorna22 = false;
			}
			
			if(goodsmanager.isheadorna23==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_23"); 
				headornasprite.transform.position = new Vector3(-105.7f,252.9f,-5f);
				goodsmanager.isheadorna23 = false;
			}
			
			if(goodsmanager.isheadorna24==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_24"); 
				headornasprite.transform.position = new Vector3(-114.4f,266.8f,-5f);
				goodsmanager.isheadorna24 = false;
			}
			
			if(goodsmanager.isheadorna25==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_25"); 
				headornasprite.transform.position = new Vector3(-99.7f,272.1f,-5f);
				goodsmanager.isheadorna25 = false;
			}
			
			if(goodsmanager.isheadorna26==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_26"); 
				headornasprite.transform.position = new Vector3(-98.4f,294.5f,-5f);
				goodsmanager.isheadorna26 = false;
			}
			
			if(goodsmanager.isheadorna27==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_27"); 
				headornasprite.transform.position = new Vector3(-110.2f,273.3f,-5f);
				goodsmanager.isheadorna27 = false;
			}
			
			if(goodsmanager.isheadorna28==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_28"); 
				headornasprite.transform.position = new Vector3(-123.2f,231.5f,-5f);
				goodsmanager.isheadorna28 = false;
			}
			
			if(goodsmanager.isheadorna29==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_29"); 
				headornasprite.transform.position = new Vector3(-94.8f,267.9f,-5f);
				goodsmanager.isheadorna29 = false;
			}
			
			if(goodsmanager.isheadorna30==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_30"); 
				headornasprite.transform.position = new Vector3(-91.4f,262.4f,-5f);
				goodsmanager.isheadorna30 = false;
			}
			
			if(goodsmanager.isheadorna31==true)
			{
				headornasprite.gameObject.SetActive(true);
				headornasprite.SetSprite("head_31"); 
				headornasprite.transform.position = new Vector3(-121.4f,271.2f,-5f);
				goodsmanager.isheadorna31 = false;
			}
			
			//----------neck----------//
			
			if(goodsmanager.isneck1==true)
			{
				// Necklaces follow the same pattern at z -5, with no scale. The y values run from
				// 78.7 for neck_12 up to 133.2 for neck_10.
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_1"); 
				necksprite.transform.position = new Vector3(-101.5f,124.3f,-5f);
				goodsmanager.isneck1 = false;
			}
			
			if(goodsmanager.isneck2==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_2"); 
				necksprite.transform.position = new Vector3(-100.6f,111.9f,-5f);
				goodsmanager.isneck2 = false;
			}
			
			if(goodsmanager.isneck3==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_3"); 
				necksprite.transform.position = new Vector3(-101.4f,109.6f,-5f);
				goodsmanager.isneck3 = false;
			}
			
			if(goodsmanager.isneck4==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_4"); 
				necksprite.transform.position = new Vector3(-99.2f,121.7f,-5f);
				goodsmanager.isneck4 = false;
			}
			
			if(goodsmanager.isneck5==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_5"); 
				necksprite.transform.position = new Vector3(-97.8f,100.5f,-5f);
				goodsmanager.isneck5 = false;
			}
			
			if(goodsmanager.isneck6==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_6"); 
				necksprite.transform.position = new Vector3(-99.7f,121.8f,-5f);
				goodsmanager.isneck6 = false;
			}
			
			if(goodsmanager.isneck7==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_7"); 
				necksprite.transform.position = new Vector3(-102.3f,118.7f,-5f);
				goodsmanager.isneck7 = false;
			}
			
			if(goodsmanager.isneck8==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_8"); 
				necksprite.transform.position = new Vector3(-105.1f,93.9f,-5f);
				goodsmanager.isneck8 = false;
			}
			
			if(goodsmanager.isneck9==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_9"); 
				necksprite.transform.position = new Vector3(-100.8f,102.5f,-5f);
				goodsmanager.isneck9 = false;
			}
			
			if(goodsmanager.isneck10==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_10"); 
				necksprite.transform.position = new Vector3(-104.6f,133.2f,-5f);
				goodsmanager.isneck10 = false;
			}
			
			if(goodsmanager.isneck11==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_11"); 
				necksprite.transform.position = new Vector3(-101.5f,126.4f,-5f);
				goodsmanager.isneck11 = false;
			}
			
			if(goodsmanager.isneck12==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_12"); 
				necksprite.transform.position = new Vector3(-99.4f,78.7f,-5f);
				goodsmanager.isneck12 = false;
			}
			
			if(goodsmanager.isneck13==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_13"); 
				necksprite.transform.position = new Vector3(-99.9f,107.2f,-5f);
				goodsmanager.isneck13 = false;
			}
			
			if(goodsmanager.isneck14==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_14"); 
				necksprite.transform.position = new Vector3(-99.1f,116.9f,-5f);
				goodsmanager.isneck14 = false;
			}
			
			if(goodsmanager.isneck15==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_15"); 
				necksprite.transform.position = new Vector3(-98.2f,108.2f,-5f);
				goodsmanager.isneck15 = false;
			}
			
			if(goodsmanager.isneck16==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_16"); 
				necksprite.transform.position = new Vector3(-93.8f,90.8f,-5f);
				goodsmanager.isneck16 = false;
			}
			
			if(goodsmanager.isneck17==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_17"); 
				necksprite.transform.position = new Vector3(-100.5f,123.4f,-5f);
				goodsmanager.isneck17 = false;
			}
			
			if(goodsmanager.isneck18==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_18"); 
				necksprite.transform.position = new Vector3(-101.2f,112f,-5f);
				goodsmanager.isneck18 = false;
			}
			
			if(goodsmanager.isneck19==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_19"); 
				necksprite.transform.position = new Vector3(-100.5f,128f,-5f);
				goodsmanager.isneck19 = false;
			}
			
			if(goodsmanager.isneck20==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_20"); 
				necksprite.transform.position = new Vector3(-101.5f,125.9f,-5f);
				goodsmanager.isneck20 = false;
			}
			
			if(goodsmanager.isneck21==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_21"); 
				necksprite.transform.position = new Vector3(-98.3f,106.5f,-5f);
				goodsmanager.isneck21 = false;
			}
			
			if(goodsmanager.isneck22==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_22"); 
				necksprite.transform.position = new Vector3(-100f,97.9f,-5f);
				goodsmanager.isneck22 = false;
			}
			
			if(goodsmanager.isneck23==true)
			{
				necksprite.gameObject.SetActive(true);
				necksprite.SetSprite("neck_23"); 
				necksprite.transform.position = new Vector3(-101f,120f,-5f);
				goodsmanager.isneck23 = false;
			}
			
			
			//-----------shoes-------//
			
			if(goodsmanager.isxie1==true)
			{
				// The isxie flags drive shoesprite: activate, set the sprite, place it at z -3,
				// clear the flag. No scale is set. shoe_3 and shoe_4 share a position, and so do
				// shoe_6 and shoe_7.
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_1"); 
				shoesprite.transform.position = new Vector3(-109.1f,-397.6f,-3f);
				goodsmanager.isxie1 = false;
			}
			
			if(goodsmanager.isxie2==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_2"); 
				shoesprite.transform.position = new Vector3(-105.7f,-403.3f,-3f);
				goodsmanager.isxie2 = false;
			}
			
			if(goodsmanager.isxie3==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_3"); 
				shoesprite.transform.position = new Vector3(-104.7f,-397.3f,-3f);
				goodsmanager.isxie3 = false;
			}
			
			if(goodsmanager.isxie4==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_4"); 
				// Same position as shoe_3. Only the sprite name differs.
				shoesprite.transform.position = new Vector3(-104.7f,-397.3f,-3f);
				goodsmanager.isxie4 = false;
			}	
			
			if(goodsmanager.isxie5==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_5"); 
				shoesprite.transform.position = new Vector3(-104.7f,-406.7f,-3f);
				goodsmanager.isxie5 = false;
			}
			
			if(goodsmanager.isxie6==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_6"); 
				shoesprite.transform.position = new Vector3(-105.2f,-403.4f,-3f);
				goodsmanager.isxie6 = false;
			}
			
			if(goodsmanager.isxie7==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_7"); 
				shoesprite.transform.position = new Vector3(-105.2f,-403.4f,-3f);
				goodsmanager.isxie7 = false;
			}
			
			if(goodsmanager.isxie8==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_8"); 
				shoesprite.transform.position = new Vector3(-103f,-406.7f,-3f);
				goodsmanager.isxie8 = false;
			}
			
			if(goodsmanager.isxie9==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_9"); 
				shoesprite.transform.position = new Vector3(-105.6f,-405f,-3f);
				goodsmanager.isxie9 = false;
			}
			
			if(goodsmanager.isxie10==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_10"); 
				shoesprite.transform.position = new Vector3(-104.7f,-416.3f,-3f);
				goodsmanager.isxie10 = false;
			}
			
			if(goodsmanager.isxie11==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_11"); 
				shoesprite.transform.position = new Vector3(-105.6f,-417.7f,-3f);
				goodsmanager.isxie11 = false;
			}
			
			if(goodsmanager.isxie12==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_12"); 
				shoesprite.transform.position = new Vector3(-105.3f,-417.5f,-3f);
				goodsmanager.isxie12 = false;
			}
			
			if(goodsmanager.isxie13==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_13"); 
				shoesprite.transform.position = new Vector3(-103.7f,-419.4f,-3f);
				goodsmanager.isxie13 = false;
			}
			
			if(goodsmanager.isxie14==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_14"); 
				shoesprite.transform.position = new Vector3(-104.9f,-403.5f,-3f);
				goodsmanager.isxie14 = false;
			}
			
			if(goodsmanager.isxie15==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_15"); 
				shoesprite.transform.position = new Vector3(-106.3f,-418.2f,-3f);
				goodsmanager.isxie15 = false;
			}
			
			if(goodsmanager.isxie16==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_16"); 
				shoesprite.transform.position = new Vector3(-105.9f,-411f,-3f);
				goodsmanager.isxie16 = false;
			}
			
			if(goodsmanager.isxie17==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_17"); 
				shoesprite.transform.position = new Vector3(-103.6f,-416.1f,-3f);
				goodsmanager.isxie17 = false;
			}
			
			if(goodsmanager.isxie18==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_18"); 
				shoesprite.transform.position = new Vector3(-104.2f,-399.2f,-3f);
				goodsmanager.isxie18 = false;
			}
			
			if(goodsmanager.isxie19==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_19"); 
				shoesprite.transform.position = new Vector3(-104.7f,-404.2f,-3f);
				goodsmanager.isxie19 = false;
			}	
			
			if(goodsmanager.isxie20==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_20"); 
				shoesprite.transform.position = new Vector3(-103.1f,-404.3f,-3f);
				goodsmanager.isxie20 = false;
			}	
			
			if(goodsmanager.isxie21==true)
			{
				shoesprite.gameObject.SetActive(true);
				shoesprite.SetSprite("shoe_21"); 
				shoesprite.transform.position = new Vector3(-105.5f,-400.9f,-3f);
				goodsmanager.isxie21 = false;
			}	
			
			
			// Once okpressed is set, this runs on every left-button-down frame, wherever the click
			// lands, because it sits outside the x range test. overhint shows, showhint becomes
			// true so the list branch stops sliding the closet out, and three buttons lose their
			// colliders. okpressed stays true, so later clicks repeat these steps without changing
			// anything further.
			if(okpressed)
			{
				overhint.SetActive(true);
                showhint = true;
				//禁用按钮
				setbtn.GetComponent<BoxCollider>().enabled = false;
				// Only the colliders are disabled. The buttons stay visible, but their colliders
				// no longer take hits.
				yifubtn.GetComponent<BoxCollider>().enabled =false;
				huanokbtn.GetComponent<BoxCollider>().enabled =false;
				
		}


			
		}
		

	}

	/// <summary>
	/// Resets state and restarts. It clears all the goodsmanager flags that Update reads, plus
	/// tanchu, tanchu2 and okpressed, hides overhint, raises replaypressed, then loads scene 0. The
	/// clears are needed because static fields survive the scene load: a flag left true would be
	/// applied again by Update on the first click in the reloaded scene.
	/// </summary>
	void replay()
	{
		// One line per item flag. The counts match the blocks in Update: 29 hair, 24 dress, 13
		// bag, 25 earring, 31 head ornament, 10 pupil, 6 blusher, 14 eyeshadow, 23 necklace and 21
		// shoe. A flag added to Update also needs a line here.
		goodsmanager.ishair1=false;
		goodsmanager.ishair2=false;
		goodsmanager.ishair3=false;
		goodsmanager.ishair4=false;
		goodsmanager.ishair5=false;
		goodsmanager.ishair6=false;
		goodsmanager.ishair7=false;
		goodsmanager.ishair8=false;
		goodsmanager.ishair9=false;
		goodsmanager.ishair10=false;
		goodsmanager.ishair11=false;
		goodsmanager.ishair12=false;
		goodsmanager.ishair13=false;
		goodsmanager.ishair14=false;
		goodsmanager.ishair15=false;
		goodsmanager.ishair16=false;
		goodsmanager.ishair17=false;
		goodsmanager.ishair18=false;
		goodsmanager.ishair19=false;
		goodsmanager.ishair20=false;
		goodsmanager.ishair21=false;
		goodsmanager.ishair22=false;
		goodsmanager.ishair23=false;
		goodsmanager.ishair24=false;
		goodsmanager.ishair25=false;
		goodsmanager.ishair26=false;
		goodsmanager.ishair27=false;
		goodsmanager.ishair28=false;
		goodsmanager.ishair29=false;


		goodsmanager.isdr1=false;
		goodsmanager.isdr2=false;
		goodsmanager.isdr3=false;
		goodsmanager.isdr4=false;
		goodsmanager.isdr5=false;
		goodsmanager.isdr6=false;
		goodsmanager.isdr7=false;
		goodsmanager.isdr8=false;
		goodsmanager.isdr9=false;
		goodsmanager.isdr10=false;
		goodsmanager.isdr11=false;
		goodsmanager.isdr12=false;
		goodsmanager.isdr13=false;
		goodsmanager.isdr14=false;
		goodsmanager.isdr15=false;
		goodsmanager.isdr16=false;
		goodsmanager.isdr17=false;
		goodsmanager.isdr18=false;
		goodsmanager.isdr19=false;
		goodsmanager.isdr20=false;
		goodsmanager.isdr21=false;
		goodsmanager.isdr22=false;
		goodsmanager.isdr23=false;
		goodsmanager.isdr24=false;

		goodsmanager.isbag1=false;
		goodsmanager.isbag2=false;
		goodsmanager.isbag3=false;
		goodsmanager.isbag4=false;
		goodsmanager.isbag5=false;
		goodsmanager.isbag6=false;
		goodsmanager.isbag7=false;
		goodsmanager.isbag8=false;
		goodsmanager.isbag9=false;
		goodsmanager.isbag10=false;
		goodsmanager.isbag11=false;
		goodsmanager.isbag12=false;
		goodsmanager.isbag13=false;


		goodsmanager.isear1=false;
		goodsmanager.isear2=false;
		goodsmanager.isear3=false;
		goodsmanager.isear4=false;
		goodsmanager.isear5=false;
		goodsmanager.isear6=false;
		goodsmanager.isear7=false;
		goodsmanager.isear8=false;
		goodsmanager.isear9=false;
		goodsmanager.isear10=false;
		goodsmanager.isear11=false;
		goodsmanager.isear12=false;
		goodsmanager.isear13=false;
		goodsmanager.isear14=false;
		goodsmanager.isear15=false;
		goodsmanager.isear16=false;
		goodsmanager.isear17=false;
		goodsmanager.isear18=false;
		goodsmanager.isear19=false;
		goodsmanager.isear20=false;
		goodsmanager.isear21=false;
		goodsmanager.isear22=false;
		goodsmanager.isear23=false;
		goodsmanager.isear24=false;
		goodsmanager.isear25=false;


		goodsmanager.isheadorna1=false;
		goodsmanager.isheadorna2=false;
		goodsmanager.isheadorna3=false;
		goodsmanager.isheadorna4=false;
		goodsmanager.isheadorna5=false;
		goodsmanager.isheadorna6=false;
		goodsmanager.isheadorna7=false;
		goodsmanager.isheadorna8=false;
		goodsmanager.isheadorna9=false;
		goodsmanager.isheadorna10=false;
		goodsmanager.isheadorna11=false;
		goodsmanager.isheadorna12=false;
		goodsmanager.isheadorna13=false;
		goodsmanager.isheadorna14=false;
		goodsmanager.isheadorna15=false;
		goodsmanager.isheadorna16=false;
		goodsmanager.isheadorna17=false;
		goodsmanager.isheadorna18=false;
		goodsmanager.isheadorna19=false;
		goodsmanager.isheadorna20=false;
		goodsmanager.isheadorna21=false;
		goodsmanager.isheadorna22=false;
		goodsmanager.isheadorna23=false;
		goodsmanager.isheadorna24=false;
		goodsmanager.isheadorna25=false;
		goodsmanager.isheadorna26=false;
		goodsmanager.isheadorna27=false;
		goodsmanager.isheadorna28=false;
		goodsmanager.isheadorna29=false;
		goodsmanager.isheadorna30=false;
		goodsmanager.isheadorna31=false;

		goodsmanager.ispupil1=false;
		goodsmanager.ispupil2=false;
		goodsmanager.ispupil3=false;
		goodsmanager.ispupil4=false;
		goodsmanager.ispupil5=false;
		goodsmanager.ispupil6=false;
		goodsmanager.ispupil7=false;
		goodsmanager.ispupil8=false;
		goodsmanager.ispupil9=false;
		goodsmanager.ispupil10=false;


		goodsmanager.isblusher1=false;
		goodsmanager.isblusher2=false;
		goodsmanager.isblusher3=false;
		goodsmanager.isblusher4=false;
		goodsmanager.isblusher5=false;
		goodsmanager.isblusher6=false;



		goodsmanager.isshadow1=false;
		goodsmanager.isshadow2=false;
		goodsmanager.isshadow3=false;
		goodsmanager.isshadow4=false;
		goodsmanager.isshadow5=false;
		goodsmanager.isshadow6=false;
		goodsmanager.isshadow7=false;
		goodsmanager.isshadow8=false;
		goodsmanager.isshadow9=false;
		goodsmanager.isshadow10=false;
		goodsmanager.isshadow11=false;
		goodsmanager.isshadow12=false;
		goodsmanager.isshadow13=false;
		goodsmanager.isshadow14=false;

		goodsmanager.isneck1=false;
		goodsmanager.isneck2=false;
		goodsmanager.isneck3=false;
		goodsmanager.isneck4=false;
		goodsmanager.isneck5=false;
		goodsmanager.isneck6=false;
		goodsmanager.isneck7=false;
		goodsmanager.isneck8=false;
		goodsmanager.isneck9=false;
		goodsmanager.isneck10=false;
		goodsmanager.isneck11=false;
		goodsmanager.isneck12=false;
		goodsmanager.isneck13=false;
		goodsmanager.isneck14=false;
		goodsmanager.isneck15=false;
		goodsmanager.isneck16=false;
		goodsmanager.isneck17=false;
		goodsmanager.isneck18=false;
		goodsmanager.isneck19=false;
		goodsmanager.isneck20=false;
		goodsmanager.isneck21=false;
		goodsmanager.isneck22=false;
		goodsmanager.isneck23=false;

		goodsmanager.isxie1=false;
		goodsmanager.isxie2=false;
		goodsmanager.isxie3=false;
		goodsmanager.isxie4=false;
		goodsmanager.isxie5=false;
		goodsmanager.isxie6=false;
		goodsmanager.isxie7=false;
		goodsmanager.isxie8=false;
		goodsmanager.isxie9=false;
		goodsmanager.isxie10=false;
		goodsmanager.isxie11=false;
		goodsmanager.isxie12=false;
		goodsmanager.isxie13=false;
		goodsmanager.isxie14=false;
		goodsmanager.isxie15=false;
		goodsmanager.isxie16=false;
		goodsmanager.isxie17=false;
		goodsmanager.isxie18=false;
		goodsmanager.isxie19=false;
		goodsmanager.isxie20=false;
		goodsmanager.isxie21=false;
		
		// Clearing these makes the reloaded scene start with the settings control and closet in
		// their closed state, which matches Start placing musicbtn at x 231.
		tanchu=false;
		tanchu2=false;
		okpressed=false;
		overhint.SetActive(false);
		// Set after every clear and just before the reload, so code in the loaded scene sees a
		// fully reset state together with this flag.
		replaypressed=true;
		
		// Loads the scene at build index 0 in place of the current one. It is the last step, so
		// all the resets above happen before the switch.
		Application.LoadLevel(0);
	}

	/// <summary>
	/// Started by name from presssetting while tanchu is false. setbtn's GameObject is switched off
	/// for the 0.05 s flash so its collider cannot take another press. Then the normal sprite
	/// returns, musicbtn moves in to x 32.4, tanchu becomes true, and setbtn is switched back on.
	/// </summary>
	IEnumerator setpressin()
	{
		// GetComponent<BoxCollider>().gameObject is setbtn itself. If setbtn has no BoxCollider,
		// this line throws instead.
		setbtn.GetComponent<BoxCollider>().gameObject.SetActive(false);
		setpic.GetComponent<tk2dSlicedSprite>().SetSprite("M_xuanxiang_effect-hd");
		
		yield return new WaitForSeconds(0.05f);

		
		setpic.GetComponent<tk2dSlicedSprite>().SetSprite("M_xuanxiang-hd");
		musicbtn.transform.position = new Vector3(32.4f,-260f,-2f);
		tanchu=true;
		setbtn.GetComponent<BoxCollider>().gameObject.SetActive(true);

	}

	/// <summary>
	/// Mirror of setpressin, started while tanchu is true: the same flash and lock, then musicbtn
	/// goes back to x 231 and tanchu becomes false.
	/// </summary>
	IEnumerator setpressout()
	{
		setbtn.GetComponent<BoxCollider>().gameObject.SetActive(false);
		setpic.GetComponent<tk2dSlicedSprite>().SetSprite("M_xuanxiang_effect-hd");
		
		yield return new WaitForSeconds(0.05f);
		
		setpic.GetComponent<tk2dSlicedSprite>().SetSprite("M_xuanxiang-hd");
		musicbtn.transform.position = new Vector3(231f,-260f,-2f);
		tanchu=false;
		setbtn.GetComponent<BoxCollider>().gameObject.SetActive(true);
		
	}

	/// <summary>
	/// Toggles on tanchu. For example, the first press with tanchu false starts setpressin and
	/// musicbtn ends at 32.4; the next press finds tanchu true and starts setpressout. tanchu
	/// changes only after the 0.05 s wait, so the choice reflects the state before the press.
	/// </summary>
	void presssetting()
	{	
		if(!tanchu)
		{
			StartCoroutine("setpressin");
		}
		else 
		{
			StartCoroutine("setpressout");
		}
	}

	/// <summary>
	/// Only raises okpressed. The hint and collider changes happen in Update on the next
	/// left-button-down frame.
	/// </summary>
	void pressOk()
	{
        okpressed = true;
        Debug.Log("okokokokoko");
    }

	/// <summary>
	/// Passes the same text as both arguments of EasySDK.CallShare. How each argument is used is
	/// decided inside that call.
	/// </summary>
	void share()
	{
		EasySDK.CallShare("#活色生香换装#(^3^)-☆嘿嘿~新衣服新发型什么的最稀饭了！","#活色生香换装#(^3^)-☆嘿嘿~新衣服新发型什么的最稀饭了！");
	}
	
}
