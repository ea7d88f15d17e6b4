/*
 * Builds a lineup of 3D models from a list of ids and frames it with a camera rig. NewTeam loads
 * one model per id, using prefab_DefaultEnemy when loading fails, and sorts the models by height.
 * It parents each model to a Stance anchor, lays the anchors out relative to MainFamily, then
 * converts them back to world space. The camera pieces Camear_H, Camear_R and MyCamear are then
 * placed, pitched and given a field of view from the sizes and positions of the team's members.
 * Start, CreateFamily, the OnGUI debug buttons and AutoLoadObj all feed id arrays into NewTeam,
 * and the USERIDOBJ labels show the loaded ids.
 */
using UnityEngine;
public class ShowFamily : MonoBehaviour {
	
	public float Tight_X = 1;				//左右挤压参数：0-完全重叠 1-正常间隔
	public float Tight_Z = 1;				//左右前后间隔：0-完全重叠 1-正常间隔
	public float LastOBJ_Fall = 0.5f;		//第三个人收缩比例
	public float M_H_L_Ratio = 0.1f;		//boss横放的宽高比例
	
	/// <summary>
	/// Root whose world position is the origin of the layout: GetOldPos subtracts it and GetNowPos
	/// adds it.
	/// </summary>
	public GameObject MainFamily;
	/// <summary>
	/// Anchors the team members are parented to, indexed in sorted order; NewTeam needs at least as
	/// many anchors as there are ids.
	/// </summary>
	public GameObject[] Stance;
	[System.NonSerialized]
	public int[] TeamID;
	[System.NonSerialized]
	public PlayAnim_FX[] MyPlayAnim_fx;
	[System.NonSerialized]
	public GameObject[] TeamOBJ;
	/// <summary>
	/// Sideways offset carried from one member to the next during layout; it is reset to 0 on each
	/// NewTeam.
	/// </summary>
	[System.NonSerialized]
	public float pos_X_Add;
	
	public GameObject Camear_S;
	public GameObject Camear_P;
	public GameObject Camear_H;
	public GameObject Camear_R;
	
	public float Camear_R_Scale = 1;
	public float Camear_R_Add = 10;
	public float Camear_H_Add = -1f;
	
	public UnityEngine.Camera MyCamear;
	public float MyCamear_Z_Scale = 2;
	public float MyCamear_Y_Scale = 2;
	public float MyCamear_FOV_Add = 2;
	public float MyCamear_FOV_Scale = 2;
	[System.NonSerialized]
	public float tempFOV;
	/// <summary>
	/// Factor applied to a member's height when that height is treated as a width for the field of
	/// view.
	/// </summary>
	public float Screed_W_H_Ratio = 1.3f;
	
	
	/// <summary>
	/// Upper bound on MyCamear's local z, so the camera always sits at least this far back.
	/// </summary>
	public float Camera_Max_Z = -10f;
	public float Camear_Max_FOV = 120;
	
	public GameObject prefab_DefaultEnemy;

	public bool AutoLoad;
	public int AutoLoadNUM;
	public bool     AutoLoadOne;
	public int AutoLoadID = 1;
	public bool     ShowID_key;
	public GameObject[] USERIDOBJ;
	
	public bool ShowWindowBottom;

	/// <summary>
	/// Makes InitShowFamily run only once, whether CreateFamily or Start calls it first.
	/// </summary>
	private bool bInitView = false;
	
	 /// <summary>
	 /// Instantiates the family prefab, finds its ShowFamily through the ShowFamilyController on
	 /// the clone and initialises it at once, so the later call from Start does nothing; returns
	 /// null when the prefab does not load.
	 /// </summary>
	 static public  ShowFamily CreateFamily()
    {
	
		Object sourceObj =  PrefabLoader.getCommonPrefab("Pack/RalsalixResources/Family02",LoadType.GAMEOBJECT);

        if(sourceObj != null)
        {
            GameObject clone = Instantiate(sourceObj) as GameObject;
			ShowFamilyController sfc = clone.GetComponent<ShowFamilyController>();
			sfc.showFamily.InitShowFamily();
			return sfc.showFamily;
        }
        return null;		
		
	}
	
	private void InitShowFamily()
	{
		if(bInitView)
		{
			return;	
		}
		bInitView = true;
		// Sized from AutoLoadNUM; NewTeam later replaces this array with the one it is given.
		TeamID = new int[AutoLoadNUM];
	}
	
	// Use this for initialization
	void Start () 
	{
		InitShowFamily();
		// Clears every id label before any team is loaded.
		UserIDShow(string.Empty);
		if(AutoLoad)
		{
			AutoLoadObj();
		}
	}
	

	
	/// <summary>
	/// Rebuilds the whole team from the given ids; null or empty input leaves the current team in
	/// place. Each loaded object must carry a PlayAnim_FX component, because every later step reads
	/// its Scaleplate sizes.
	/// </summary>
	public void NewTeam(int[] T_ID)
	{
		if(T_ID == null || T_ID.Length <= 0)
		{
			return;	
		}
		
		// Destroys the previous members first; the anchors keep the positions the last layout gave
		// them.
		ClearAllOBJ();
		
		TeamID = T_ID;
		
		TeamOBJ = new GameObject[TeamID.Length];
		
		for(int i = 0;i < TeamID.Length;i++)
		{
			Object C_obj= ModelLoader.get3DModel(TeamID[i]);
			if(C_obj != null)
			{
				TeamOBJ[i] = EmptyLoad.CreateObj(C_obj,Stance[i].transform.position,Stance[i].transform.rotation);
			}
			else
			{
				TeamOBJ[i] = EmptyLoad.CreateObj(prefab_DefaultEnemy,Stance[i].transform.position,Stance[i].transform.rotation);
			}
		}
		
		
		{
			int tI,tJ;
			// Bubble sort by Scaleplate_Height, ascending. Each swap exchanges both the array
			// slots and the world positions and rotations, so every slot ends up holding the
			// next-taller model. Example: heights 3, 1, 2 end as 1, 2, 3.
			for(tI=TeamID.Length-1;tI>=0;tI--)
			{
				for(tJ=0;tJ<tI;tJ++)
				{
					if(TeamOBJ[tJ].GetComponent<PlayAnim_FX>().Scaleplate_Height > TeamOBJ[tJ+1].GetComponent<PlayAnim_FX>().Scaleplate_Height)
					{
						
						GameObject temp_team = TeamOBJ[tJ];
						Vector3 temp_pos = TeamOBJ[tJ].transform.position;
						Quaternion temp_rot = TeamOBJ[tJ].transform.rotation;
						TeamOBJ[tJ].transform.position = TeamOBJ[tJ+1].transform.position;
					 	TeamOBJ[tJ].transform.rotation = TeamOBJ[tJ+1].transform.rotation;
						// After this line both slots point at the taller object; temp_team puts
						// the shorter one back into tJ+1 below.
						TeamOBJ[tJ] = TeamOBJ[tJ+1];
						
						TeamOBJ[tJ+1].transform.position = temp_pos;
						TeamOBJ[tJ+1].transform.rotation = temp_rot;
						TeamOBJ[tJ+1] = temp_team;
					}
				}
			}
			
		}
		
		
		//获取脚本
		MyPlayAnim_fx = new PlayAnim_FX[TeamID.Length];
		for(int i = 0;i < TeamID.Length;i++)
		{
			MyPlayAnim_fx[i] = TeamOBJ[i].GetComponent<PlayAnim_FX>();
			
			//挂点修改
			TeamOBJ[i].transform.position -= MyPlayAnim_fx[i].ScaleplateOffset;
			// Once parented, every later move of Stance[i] carries its model along.
			TeamOBJ[i].transform.parent = Stance[i].transform;
			// The layout below works relative to MainFamily, so each anchor starts from its
			// relative position and a later call does not add the family's offset again.
			Stance[i].transform.position = GetOldPos(Stance[i].transform.position);
			
				
			MyPlayAnim_fx[i].GenerateCollider();
			
		}
		
		//位置处理
		pos_X_Add = 0;
		
		// The shortest member sits on the centre line, pushed forward by half its length.
		Stance[0].transform.position = new Vector3(0,0,MyPlayAnim_fx[0].Scaleplate_Long * 0.5f);
		if(TeamID.Length > 1)
		{
			for(int i = 1;i < TeamID.Length;i++)
			{
				// Relative height step from the previous, shorter member; with sorted positive
				// heights it lies in [0, 1). Example: heights 2 then 4 give 0.5, so the spacing
				// below is halved.
				float Z_Tight_Ratio = (MyPlayAnim_fx[i].Scaleplate_Height - MyPlayAnim_fx[i - 1].Scaleplate_Height) / MyPlayAnim_fx[i].Scaleplate_Height;
				
				// Stance[1] keeps its own relative z and only its x is computed. Example: widths 2
				// and 2 with ratio 0.5 give pos_X_Add = (0 + 2) * 0.5 = 1.
				if(i == 1)
				{
					pos_X_Add = (pos_X_Add + (MyPlayAnim_fx[i - 1].Scaleplate_Wide +  MyPlayAnim_fx[i].Scaleplate_Wide) * 0.5f) * (1 - Z_Tight_Ratio);
				}
				else
				{
					// Later members step back from the previous anchor by a quarter of both
					// lengths, shrunk by the height step and by Tight_Z.
					Stance[i].transform.position = new Vector3(Stance[i].transform.position.x,Stance[i].transform.position.y,
												Stance[i - 1].transform.position.z +
												(MyPlayAnim_fx[i].Scaleplate_Long +  MyPlayAnim_fx[i - 1].Scaleplate_Long) * 0.25f * (1 - Z_Tight_Ratio) * Tight_Z);
												 
					// The sideways offset accumulates: a quarter of both widths is added each
					// step, and the sum is scaled by the height step and Tight_X.
					pos_X_Add = (pos_X_Add + (MyPlayAnim_fx[i - 1].Scaleplate_Wide +  MyPlayAnim_fx[i].Scaleplate_Wide) * 0.25f) * ((1 - Z_Tight_Ratio) * Tight_X);
				}
				
				
				float tempPos_X;
				float tempPos_Z;
				
				// Odd indices go to +x and even ones to -x, and the pattern flips when the team
				// count is even. With three members, 1 is at +x and 2 at -x; with four, 1 and 3
				// are at -x and 2 at +x.
				if(i % 2 == 0)
				{
					tempPos_X = -1;
				}
				else
				{
					tempPos_X = 1;
				}
				
				if(TeamID.Length % 2 == 0)
				{
					tempPos_Z = -1;
				}
				else
				{
					tempPos_Z = 1;
				}
				Stance[i].transform.position = new Vector3(pos_X_Add * tempPos_X * tempPos_Z,Stance[i].transform.position.y,Stance[i].transform.position.z);
				
			}
			
			// For an even team of four or more whose last member is flat (height over length below
			// M_H_L_Ratio) and much taller than the previous one (relative gap above
			// LastOBJ_Fall), that last member is centred at x = 0. It is also pushed back by a
			// quarter of the last two lengths.
			if(TeamID.Length % 2 == 0 && TeamID.Length >= 4
				 && (MyPlayAnim_fx[MyPlayAnim_fx.Length - 1].Scaleplate_Height - MyPlayAnim_fx[MyPlayAnim_fx.Length - 2].Scaleplate_Height)
					/MyPlayAnim_fx[MyPlayAnim_fx.Length - 1].Scaleplate_Height > LastOBJ_Fall
					&& MyPlayAnim_fx[MyPlayAnim_fx.Length - 1].Scaleplate_Height / MyPlayAnim_fx[MyPlayAnim_fx.Length - 1].Scaleplate_Long < M_H_L_Ratio)
			{
				// When the last three heights are equal, the second-to-last member mirrors the
				// third-to-last across x = 0.
				if(MyPlayAnim_fx[MyPlayAnim_fx.Length - 1].Scaleplate_Height == MyPlayAnim_fx[MyPlayAnim_fx.Length - 2].Scaleplate_Height
					 && MyPlayAnim_fx[MyPlayAnim_fx.Length - 1].Scaleplate_Height == MyPlayAnim_fx[MyPlayAnim_fx.Length - 3].Scaleplate_Height)
				{
					Vector3 tempOldPos3 = Stance[TeamID.Length - 3].transform.position;
					Stance[TeamID.Length - 2].transform.position = new Vector3(-tempOldPos3.x,tempOldPos3.y,tempOldPos3.z);
					
				}
				
				Vector3 tempOldPos = Stance[TeamID.Length - 1].transform.position;
				Stance[TeamID.Length - 1].transform.position = new Vector3(0,
																		   tempOldPos.y,
																		   tempOldPos.z
																		   + (MyPlayAnim_fx[TeamID .Length - 1].Scaleplate_Long + MyPlayAnim_fx[TeamID.Length - 2].Scaleplate_Long) * 0.25f
																		   );
			}
			
		}
		
		
		
		
		
		
		// When the three shortest members share a height, Stance 1 and 2 stand side by side,
		// mirrored in x, at one depth. That depth is one length of Stance 0 behind it, or, for
		// exactly four equal members, midway between Stance 0 and Stance 3.
		if(TeamID.Length >= 3
			&& MyPlayAnim_fx[0].Scaleplate_Height == MyPlayAnim_fx[1].Scaleplate_Height
			&& MyPlayAnim_fx[0].Scaleplate_Height == MyPlayAnim_fx[2].Scaleplate_Height)
		{
			
			
			float tempPosZ = MyPlayAnim_fx[0].Scaleplate_Long + Stance[0].transform.position.z;
			
			if(TeamID.Length == 4 && MyPlayAnim_fx[0].Scaleplate_Height == MyPlayAnim_fx[3].Scaleplate_Height)
			{
				tempPosZ = (Stance[0].transform.position.z + Stance[3].transform.position.z)  * 0.5f;
				MyPlayAnim_fx[3].transform.position = new Vector3(0,MyPlayAnim_fx[3].transform.position.y,MyPlayAnim_fx[3].transform.position.z);
			}
			
			Stance[1].transform.position = new Vector3(Stance[1].transform.position.x, Stance[1].transform.position.y,tempPosZ);
			Stance[2].transform.position = new Vector3(-Stance[1].transform.position.x, Stance[2].transform.position.y,tempPosZ);
		}
		
		// A pair whose heights differ by less than LastOBJ_Fall, relative to the taller one,
		// stands side by side: Stance 0 mirrors Stance 1 in x at the same depth.
		if(TeamID.Length == 2 && (MyPlayAnim_fx[1].Scaleplate_Height - MyPlayAnim_fx[0].Scaleplate_Height)
					/MyPlayAnim_fx[1].Scaleplate_Height < LastOBJ_Fall)
		{
			Stance[0].transform.position = new Vector3(-Stance[1].transform.position.x,Stance[0].transform.position.y,Stance[1].transform.position.z);
		}
			
		//--------------------------
		//坐标转换，以家族根节点位置为基准
		
		for(int i = 0;i < TeamID.Length;i++)
		{
			// Back to world space, undoing the per-anchor GetOldPos done earlier.
			Stance[i].transform.position = GetNowPos(Stance[i].transform.position);
		}
		//---------------------
		
		//摄像机处理
		if(TeamID.Length > 1)
		{
			// Positions are read relative to MainFamily again. Because of the sort, Height1 is the
			// shortest member's height and Height2 the tallest.
			Vector3 pos_zero = GetOldPos(Stance[0].transform.position);
			
			//以家族中心位置为基准计算
			Vector3 localTransform =  GetOldPos(Stance[TeamID.Length-1].transform.position);
			//最大宽度
			float Width1 = Mathf.Abs(localTransform.x) + MyPlayAnim_fx[TeamID.Length-1].Scaleplate_Wide;
			float Height1 = MyPlayAnim_fx[0].Scaleplate_Height;
			
			
			//以家族中心位置为基准计算
			Vector3 localTransform2 =  GetOldPos(Stance[TeamID.Length-2].transform.position);
			//最大宽度
			float Width2 = Mathf.Abs(localTransform2.x) + MyPlayAnim_fx[TeamID.Length-2].Scaleplate_Wide;
			float Height2 = MyPlayAnim_fx[TeamID.Length-1].Scaleplate_Height;
			
			
			float Oldpos_Stance_1_Temp_Z = pos_zero.z;
			float Oldpos_Stance_1_Z = localTransform.z;
			float Oldpos_Stance_2_Temp_Z = localTransform2.z;
			
			
			
			
			
			// The height rig sits at the shortest height plus Camear_H_Add. The pitch below is the
			// angle from shortest to tallest over the last member's depth, times Camear_R_Scale,
			// plus Camear_R_Add.
			Camear_H.transform.position = new Vector3(Camear_H.transform.position.x,Height1 + Camear_H_Add,Camear_H.transform.position.z);
			
			//视角角度
			Camear_R.transform.rotation = Quaternion.Euler(-Mathf.Atan2(Height2 - Height1,Oldpos_Stance_1_Z) * 180 / Mathf.PI * Camear_R_Scale + Camear_R_Add,0,0);
			
			//Distance
			if(Oldpos_Stance_1_Temp_Z != Oldpos_Stance_1_Z)
			{
				// With depth in the lineup, the camera backs off by the last member's depth times
				// MyCamear_Z_Scale; with everyone on one line it backs off by twice Width1.
				MyCamear.transform.localPosition = new Vector3(MyCamear.transform.localPosition.x,MyCamear.transform.localPosition.y,-Oldpos_Stance_1_Z * MyCamear_Z_Scale);
			}
			else
			{
				MyCamear.transform.localPosition = new Vector3(MyCamear.transform.localPosition.x,MyCamear.transform.localPosition.y,-Width1 * 2f);
			}
			
			// A camera closer than Camera_Max_Z is pushed back to it. Example: a last z of 3 with
			// scale 2 gives -6, which becomes -10.
			if(MyCamear.transform.localPosition.z > Camera_Max_Z)
			{
				MyCamear.transform.localPosition = new Vector3(MyCamear.transform.localPosition.x,MyCamear.transform.localPosition.y,Camera_Max_Z);
			}
			
			// tempWHSame is half the larger of the wider reach and the scaled tallest height, plus
			// MyCamear_FOV_Add. maxPos is the top of the tallest member, at the depth of whichever
			// of the last two reaches further.
			float tempWHSame = 0;
			Vector3 maxPos;
			
			if(Width1 > Width2)
			{
				if(Width1 > Height2 * MyCamear_Y_Scale)
				{
					tempWHSame = Width1 * 0.5f + MyCamear_FOV_Add;
				}
				else
				{
					tempWHSame = Height2 * MyCamear_Y_Scale * 0.5f + MyCamear_FOV_Add;
				}
				
				maxPos = new Vector3(0,Height2,Oldpos_Stance_1_Z);
			}
			else
			{
				if(Width2 > Height2 * MyCamear_Y_Scale)
				{
					tempWHSame = Width2 * 0.5f + MyCamear_FOV_Add;
				}
				else
				{
					tempWHSame = Height2 * MyCamear_Y_Scale * 0.5f + MyCamear_FOV_Add;
				}
				
				maxPos = new Vector3(0,Height2,Oldpos_Stance_2_Temp_Z);
			}
			float tempLong = Vector3.Distance(MyCamear.transform.position,GetNowPos(maxPos));
			tempFOV = 0f;
			
			// With depth, the field of view is the largest angle needed by any of the last three
			// members (or fewer), checking both its width and its height scaled by
			// Screed_W_H_Ratio.
			if(Oldpos_Stance_1_Temp_Z != Oldpos_Stance_1_Z)
			{
				tempFOV = Mathf.Max(tempFOV,CameraFOVCalculate(MyPlayAnim_fx[TeamID.Length-1],MyPlayAnim_fx[TeamID.Length-1].Scaleplate_Wide));
				tempFOV = Mathf.Max(tempFOV,CameraFOVCalculate(MyPlayAnim_fx[TeamID.Length-1],MyPlayAnim_fx[TeamID.Length-1].Scaleplate_Height * Screed_W_H_Ratio));
				if(TeamID.Length >= 2)
				{
					tempFOV = Mathf.Max(tempFOV,CameraFOVCalculate(MyPlayAnim_fx[TeamID.Length - 2],MyPlayAnim_fx[TeamID.Length - 2].Scaleplate_Wide));
					tempFOV = Mathf.Max(tempFOV,CameraFOVCalculate(MyPlayAnim_fx[TeamID.Length - 2],MyPlayAnim_fx[TeamID.Length - 2].Scaleplate_Height * Screed_W_H_Ratio));
				}
				if(TeamID.Length >= 3)
				{
					tempFOV = Mathf.Max(tempFOV,CameraFOVCalculate(MyPlayAnim_fx[TeamID.Length - 3],MyPlayAnim_fx[TeamID.Length - 3].Scaleplate_Wide));
					tempFOV = Mathf.Max(tempFOV,CameraFOVCalculate(MyPlayAnim_fx[TeamID.Length - 3],MyPlayAnim_fx[TeamID.Length - 3].Scaleplate_Height * Screed_W_H_Ratio));
				}
			}
			else
			{
				// With everyone on one line, the angle is twice the arctangent of that half extent
				// over the distance to maxPos, in degrees.
				tempFOV = Mathf.Atan(tempWHSame / tempLong) * 180 / Mathf.PI * 2;
			}
			
		}
		else
		{
			// A single member: the camera backs off ten of its widths and is pitched by
			// Camear_R_Add alone.
			MyCamear.transform.localPosition = new Vector3(MyCamear.transform.localPosition.x,MyCamear.transform.localPosition.y,-MyPlayAnim_fx[0].Scaleplate_Wide * 10);
			Camear_H.transform.position = new Vector3(Camear_H.transform.position.x,MyPlayAnim_fx[0].Scaleplate_Height + Camear_H_Add,Camear_H.transform.position.z);
			
			//视角角度
			Camear_R.transform.rotation = Quaternion.Euler(Camear_R_Add,0,0);
			
			
			tempFOV = CameraFOVCalculate(MyPlayAnim_fx[0],MyPlayAnim_fx[0].Scaleplate_Wide + MyCamear_FOV_Add);
			
		}
		
		// The result is scaled and then capped at Camear_Max_FOV before it reaches the camera.
		tempFOV = tempFOV * MyCamear_FOV_Scale;
		
		if(tempFOV > Camear_Max_FOV)
		{
			tempFOV = Camear_Max_FOV;
		}
		
		MyCamear.fieldOfView = tempFOV;
	}
	
	
	
	/// <summary>
	/// Returns the full vertical angle, in degrees, that frames a member's half extent from
	/// MyCamear. The half extent is its sideways distance from MainFamily plus TempLong, halved,
	/// plus MyCamear_FOV_Add. It is then scaled by screen height over width and by the visible part
	/// of this object's camera rect. Example: 5 on a 1920 by 1080 screen with yMin 0 becomes
	/// 2.8125, which at distance 10 gives about 31.4 degrees.
	/// </summary>
	private float CameraFOVCalculate(PlayAnim_FX TempStance,float TempLong)
	{
		
		float offset = (Mathf.Abs(TempStance.transform.position.x - MainFamily.transform.position.x) + TempLong) * 0.5f + MyCamear_FOV_Add;
		
		Vector3 temppos = new Vector3(MainFamily.transform.position.x ,TempStance.Scaleplate_Height,TempStance.transform.position.z);
		float distance = Vector3.Distance(MyCamear.transform.position,temppos);
		
		offset = offset * Screen.height / Screen.width * (1 - camera.rect.yMin);
		
		return Mathf.Atan(offset / distance) * 180 / Mathf.PI * 2;
	}
	
	/// <summary>
	/// Relative-to-world conversion: adds MainFamily's current position.
	/// </summary>
	private Vector3 GetNowPos(Vector3 tempPos)
	{
		tempPos += MainFamily.transform.position;
		return tempPos;
	}
	
	/// <summary>
	/// World-to-relative conversion, the inverse of GetNowPos.
	/// </summary>
	private Vector3 GetOldPos(Vector3 tempPos)
	{
		tempPos -= MainFamily.transform.position;
		return tempPos;
	}
	
	
	
	/// <summary>
	/// Writes the text to every non-null label, then colours the first label white and the second
	/// black. USERIDOBJ must have at least two entries, because indices 0 and 1 are read directly.
	/// </summary>
	private void UserIDShow(string IDName)
	{
		
		for(int i = 0;i < USERIDOBJ.Length;i++)
		{
			if(USERIDOBJ[i] != null)
			{
				TextMesh my_text = USERIDOBJ[i].GetComponent<TextMesh>();
				my_text.text = IDName;
			}
		}
		
		if(USERIDOBJ[0] != null)
		{
			USERIDOBJ[0].renderer.material.color = new Color(1,1,1,1);
		}
		if(USERIDOBJ[1] != null)
		{
			USERIDOBJ[1].renderer.material.color = new Color(0,0,0,1);
		}
	}
	
	
	/// <summary>
	/// Contents of the debug text field, kept between frames.
	/// </summary>
	string  str_ID = "1";
	
	void OnGUI()
	{
		if(ShowWindowBottom)
		{
			int [] NewID;
			int heigth = 8;//行数
			int interval = 0;//UI框间隔点数
			int width = 7;//按钮的宽度(将每行按多少份分)
			
			// The screen is split into 8 rows and 7 columns. The text field spans columns 1 to 5
			// of row 0, AddEnemy takes column 0 of row 0, and Refresh takes column 0 of row 1.
			// Example: a 1400-wide screen gives 200-pixel columns.
			int nw = Screen.width / width;
			
			int i = 0;
			// The TextField takes space-separated ids; extra spaces are skipped, and int.Parse
			// throws on a non-numeric token.
			str_ID = GUI.TextField(new Rect(Screen.width * 1/width, Screen.height / heigth * i + interval/2,nw * 5, Screen.height / heigth - interval),str_ID);
			if(GUI.Button(new Rect(0, Screen.height / heigth * 0 + interval/2, nw, Screen.height / heigth - interval), "AddEnemy"))
			{
				string[] tempStr = str_ID.Split(new char[] {' '}, System.StringSplitOptions.RemoveEmptyEntries);
				NewID = new int[tempStr.Length];
				int tempInt = 0;
				foreach(string token in tempStr)
				{
					NewID[tempInt] = int.Parse(token);
					tempInt++;
				}
				
				NewTeam(NewID);
				
			}
			// Refresh reloads the auto team from the AutoLoad settings.
			if(GUI.Button(new Rect(0, Screen.height / heigth * 1 + interval/2, nw, Screen.height / heigth - interval), "Refresh") )
			{
				AutoLoadObj();
			}
		}
	}
	
	
	/// <summary>
	/// Destroys the current members; TeamOBJ keeps the destroyed references until the next NewTeam.
	/// </summary>
	public void ClearAllOBJ()
	{
		if(TeamOBJ != null)
		{
			for(int i = 0;i < TeamOBJ.Length;i++)
			{	
				if(TeamOBJ[i] != null)
				{
					Destroy(TeamOBJ[i]);
				}
			}
		}
	}
	
	/// <summary>
	/// Destroys the MainFamily object itself.
	/// </summary>
	public void DeleteAllOBJ()
	{
		Destroy(MainFamily);
	}
	
	/// <summary>
	/// Fills TeamID with AutoLoadNUM ids, each either AutoLoadID or a random int from 0 to 249.
	/// NewTeam runs after each entry, every time rebuilding the team from the whole array, whose
	/// later entries are still 0.
	/// </summary>
	private void AutoLoadObj()
	{
		
		
	 	TeamID = new int[AutoLoadNUM];
		for(int i = 0;i < AutoLoadNUM;i++)
		{
			if(AutoLoadOne)//自动生成相同的idle动作
			{
				TeamID[i] = AutoLoadID;
			}
			else//// 随机生成不同idle动作
			{
				TeamID[i] = Random.Range(0,250);
			}
			NewTeam(TeamID);
		}
		if(ShowID_key)
		{
			// Joins the ids with " - ", for example 3 - 3 - 3; TeamID needs at least one entry
			// here.
			string AllID = string.Empty + TeamID[0];
			
			for(int i = 1;i < TeamID.Length;i++)
			{
				AllID = AllID + " - " + TeamID[i];
			}
			
			UserIDShow(AllID);
		}
	}
}
