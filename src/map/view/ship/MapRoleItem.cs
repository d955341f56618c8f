/*
 * Shows one ship on the map and moves it frame by frame. The constructor builds a GameObject,
 * hooks Update to the MonoFrameObject's UPDATE event and loads the ship face; SetDir, MoveAct and
 * StopAct switch between the face's eight direction sprites and its optional wave. A leader
 * (SetLeader) walks grid nodes given by UpdateLine and gets a name plate and status effects. A
 * follower (SetMuscle) consumes world points queued by AddPos and waits delayPointNum frames after
 * it starts. In both modes Update steps toward targetPoint, asks UpdateMovePoint for the next
 * point on arrival, and turns each change of isMove into MoveAct or Stop.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using protobufdata;

using framework.gui;
using framework.gui.events;
using component;
using map.model;
using messages.down;
using managers;
using com.jallevia.events;
using Event = com.jallevia.events.Event;

namespace map.view.ship {
	/// <summary>
	/// 船只显示
	/// </summary>
	public class MapRoleItem {
		public MapAb ab;
		//船只
		public readonly GameObject gameObject;

		/// <summary>
		/// 交互对象挂点
		/// </summary>
		public readonly Transform transform;
		private readonly MonoFrameObject mono;
		//名牌
		private ShipNameUI nameUI;

		/// <summary>
		/// 船只加载出来的实体
		/// </summary>
		private GameObject face;
		/// <summary>
		/// Size, name plate anchor and per-direction wave placement, filled by SetShip; faceWidth,
		/// faceHeight, SetLeader and MoveAct depend on SetShip having run, which the constructor
		/// does.
		/// </summary>
		private ShipFaceData faceData;

		/// <summary>
		/// Direction sprites indexed by the id from GetDir: 0 up, 2 right, 4 down, 6 left; only
		/// currShipFace is active.
		/// </summary>
		private Transform[] shipDirFace;
		private Transform currShipFace;
		private Transform waveFace;
		/// <summary>
		/// 是否跟随领船模式(增加宝宝并非真正目标)
		/// </summary>
		public bool isLeader=false;
		/// <summary>
		/// Each moving frame advances speed / 100 * Time.deltaTime world units, so speed 320 at 60
		/// frames per second moves about 0.053 per frame.
		/// </summary>
		public int speed;

		private ShipBuffer buffer;
		#region 移动中
		//当前方位
		private int direction = -1;
		//移动中标记
		private bool currMove;
		//是否已获取最佳路线
		public List<Pos> path;
		//跟随船路径
		public List<Vector2> musclePath;
		//当前路线路点
		private int pathIdx;
		//当前路点
		private Pos targetNode;
		//当前路线目标点
		public Vector3 targetPoint;

		//当前船真实的坐标点
		private MovePos movePos = new MovePos();
		/// <summary>
		/// Reused each frame to pass the current x and y to MovePos; its z stays 0.
		/// </summary>
		private Vector3 sPos = new Vector3();

		//是否真正移动,当进入战斗等状态不保持移动状态时,置为false
		private Boolean isMove = false;
		//停止时调用的方法        
		private Action stopFunc  = null;
		/// <summary>
		/// Set only by SetLeader; Update calls it each time the ship has moved more than 0.32 units
		/// from lastRp, not every frame.
		/// </summary>
		private Action updateMoveFunc  = null;
		//跟随船数据
		public int delayPointNum;
		public int idx;
		#endregion
		/// <summary>
		/// Grid coordinates, set by SetPos and ResetPos and recomputed with MapUtils.GetL from
		/// world x and y on each moving frame.
		/// </summary>
		public int lx;
		public int ly;
		
		/// <summary>
		/// World position at the last updateMoveFunc call or at the last SetPos or ResetPos.
		/// </summary>
		private Vector2 lastRp;

		/// <summary>
		/// ab must be stored before SetShip, which loads the face through it and wires each
		/// direction sprite to MouseDown, which forwards to downFunc.
		/// </summary>
		public MapRoleItem(MapAb mapAb, EnterInfo.TeamRes res, string name,Action mouseDown) {
			this.downFunc=mouseDown;
			this.ab=mapAb;
			gameObject = new GameObject(name);
			transform = gameObject.transform;

			mono = gameObject.AddComponent<MonoFrameObject>();
			mono.AddEventListener(MonoEvent.UPDATE, Update);
			SetShip((int)res.id);
		}

		public float x {
			get {
				return transform.position.x;
			}
		}

		public float y {
			get {
				return transform.position.y;
			}
		}

		public float faceWidth{
			get{
				return this.faceData.width;
			}
		}

		public float faceHeight{
			get{
				return this.faceData.height;
			}
		}

		/// <summary>
		/// 获取船只当前坐标点
		/// </summary>
		/// <returns>0,0</returns>
		internal Vector2 GetPos() {
			// The implicit conversion to Vector2 drops the depth in z.
			return transform.position;
		}
		/// <summary>
		/// 当鼠标按下船时
		/// </summary>
		private void MouseDown(){
			this.downFunc.Invoke();
		}

		public	void SetLeader(EnterInfo info,Action updateMove,Action stop,MainCamera mainCamera) {
			this.stopFunc = stop;
			this.updateMoveFunc = updateMove;
			isLeader=true;
			nameUI = new ShipNameUI(info,downFunc,mainCamera);
			nameUI.transform.SetParent(transform);
			// The plate sits 0.32 below the face's uiPos at z -1.01, just in front of the face at
			// local z -1.
			nameUI.transform.localPosition = new Vector3(faceData.uiPos.x,faceData.uiPos.y-0.32f,-1.01f);
			buffer = new ShipBuffer();
			buffer.transform.SetParent(transform);
			buffer.transform.position = nameUI.transform.position;
			buffer.ShowBuffer(info.type,info.sos);
		}

		/// <summary>
		/// 设置船船初始信息
		/// </summary>
		/// <param name="i">放第几艘</param>
		/// <param name="delayNum">几艘船为一波延迟</param>
		public void SetMuscle(int i,int delayNum){
			this.idx=i;
			this.delayPointNum = delayNum;
			isLeader = false;
			// delayPointNum is only the starting capacity; the queue grows as AddPos adds points.
			musclePath = new List<Vector2>(delayPointNum);
		}

		/// <summary>
		/// 设置船只形象
		/// </summary>
		/// <param name="shipid">船形象ID</param>
		public void SetShip(int shipid){
			this.face = GameObject.Instantiate (ab.LoadShip(shipid));
			this.face.transform.SetParent (gameObject.transform);
			this.face.transform.localPosition=new Vector3(0,0,-1);

			shipDirFace = new Transform[8];
			for (int i = 0; i < 8; i++)
			{
				// The face prefab must have children named 0 to 7; each starts hidden and gets a
				// Btn2D and BoxCollider2D so a click on the shown sprite reaches MouseDown.
				var t = face.transform.Find(i.ToString());
				t.gameObject.SetActive(false);
				var btn = t.gameObject.AddComponent<Btn2D>();
				btn.mouseDown = this.MouseDown;
				t.gameObject.AddComponent<BoxCollider2D>();
				shipDirFace[i] = t;
			}
			// May be null; StopAct and MoveAct check before using it.
			this.waveFace = face.transform.Find("wave");

			this.faceData = this.ab.GetFaceData(shipid);
		}
		/// <summary>
		/// 设置船只坐标
		/// </summary>
		public virtual void SetPos(int xl,int yl) {
			float x = MapUtils.GetP(xl);
			float y =  MapUtils.GetP(yl);
			this.lx=xl;
			this.ly=yl;
			// Translate moves relative to the current position, unlike ResetPos. If GetP(yl) is 5
			// the offset is (x, -5, -50): z is ten times the world y, the same depth rule Update
			// uses.
			transform.Translate (new Vector3(x,-y, -y*10));
			lastRp = new Vector2(transform.position.x,transform.position.y);
		}

		/// <summary>
		/// 重设船只坐标
		/// </summary>
		public virtual void ResetPos(int xl,int yl) {
			float x = MapUtils.GetP(xl);
			float y = MapUtils.GetP(yl);
			this.lx=xl;
			this.ly=yl;
			transform.position=new Vector3 (x,-y, -y*10);
			lastRp = new Vector2(transform.position.x,transform.position.y);
		}

		//帧更新
		private void Update(Event  e){
			if(isMove){
				if (!isLeader) {
					// Returning here also skips the isMove check below, so a follower shows no
					// wave or direction change until its delay is over.
					if (delayFrame < delayPointNum) {
						delayFrame++;
						return;
					}
				}
				float deltaTime = speed/ 100f * Time.deltaTime;
				sPos.x = transform.position.x;
				sPos.y = transform.position.y;
				movePos.MoveTowards (sPos, targetPoint, deltaTime);
				var position = movePos.pos;
				position.z = transform.position.y*10;
				transform.position=position;
				//船只移动
				if (updateMoveFunc != null) {
					var newP = new Vector2(this.x, this.y);
					if (Vector2.Distance(this.lastRp, newP) > 0.32f)
					{
						this.lastRp = new Vector2(transform.position.x, transform.position.y);
						updateMoveFunc.Invoke();
					}
				}
				lx = MapUtils.GetL(x);
				ly = MapUtils.GetL(y);
				MoveHandler();

				// On arrival the next point is taken at once; if none is left, isMove turns false
				// and the block below calls Stop in this same frame.
				if (movePos.isDone) {
					UpdateMovePoint ();
				}
			}
			
			// Runs while idle too, so StopPath called elsewhere still leads to Stop on the next
			// frame.
			if(currMove != isMove){
				currMove = isMove;
				if(currMove){
					MoveAct();
				}else {
					Stop();
				}
			}
		}

		protected virtual void MoveHandler(){}
		/// <summary>
		/// 开始移动 地图上点击移动
		/// 每次加线路船只当前移动的目标点改变,但不改变路点终点
		/// </summary>
		/// <param name="poses">线路可以为空</param>
		public void UpdateLine(List<Pos> poses) {
			// Clearing targetNode keeps SetTargetPoint from rejecting the new first node as a
			// repeat; a null or empty list leaves isMove false.
			targetNode = null;
			pathIdx = 0;
			path = poses;
			UpdateMovePoint();
		}

		public void AddPos(Vector2 pos)
		{
			// While moving, the point waits in the queue until the current target is reached; when
			// idle it becomes the target at once.
			this.musclePath.Add(new Vector2(pos.x, pos.y));
			if (!isMove) {
				UpdateMovePoint ();
			}	
		}

		/// <summary>
		/// 获取最佳路段当前点移动
		/// </summary>
		public void UpdateMovePoint() {
			if (isLeader) {
				isMove = SetTargetPoint ();
			} else {
				isMove = SetMuscleTargetPoint ();
			}
		}

		/// <summary>
		/// 设定新的跟随船方向
		/// </summary>
		/// <returns><c>true</c>, if muscle target point was set, <c>false</c> otherwise.</returns>
		bool SetMuscleTargetPoint()
		{
			if (musclePath.Count == 0)
			{
				return false;
			}

			// Follower points are consumed front first and are already world coordinates, unlike
			// the leader's grid nodes.
			var pos = musclePath[0];
			musclePath.RemoveAt(0);
			this.targetPoint = new Vector3(pos.x, pos.y);
			this.targetPoint.z = 0;
			//当前船只方向
			float w = targetPoint.x - this.x;
			float h = targetPoint.y - this.y;
			//变形两点x,y交换的原因,Unity中TYPE_UP为0,而实际象限为2,需要各轴互换
			var angle = Mathf.Atan2(-h, w);
			this.SetDir(GetDir(angle));
			this.pathIdx++;
			return true;
		}

		bool SetTargetPoint()
		{
			if (path == null || path.Count == 0 || pathIdx >= path.Count)
			{
				return false;
			}

			Pos node = path[pathIdx];
			if (targetNode != null)
			{
				// A node equal to the current target ends movement instead of re-targeting the
				// same point.
				if (targetNode.x == node.x && targetNode.y == node.y)
				{
					return false;
				}
			}

			targetNode = node;
			//目的坐标
			this.targetPoint.x = MapUtils.GetP(targetNode.x);
			this.targetPoint.y = MapUtils.GetP(-targetNode.y);
			this.targetPoint.z = 0;
			//当前船只方向
			float w = targetPoint.x - this.x;
			float h = targetPoint.y - this.y;
			//变形两点x,y交换的原因,Unity中TYPE_UP为0,而实际象限为2,需要各轴互换
			var angle = Mathf.Atan2(-h, w);
			this.SetDir(GetDir(angle));
			this.pathIdx++;
			return true;
		}

		
		/// <summary>
		/// 设置船只朝向.
		/// </summary>
		/// <param name="dir">方向Id</param>
		public void SetDir(int dir){
			// direction starts at -1, so the first call always shows a sprite.
			if (direction == dir){
				return;
			}
			
			direction = dir;
			ShowShipFace ();
			// currMove is the state Update last applied, so the wave follows the new direction
			// only while the ship is shown moving.
			if (currMove) {
				this.MoveAct ();
			} else {
				StopAct ();
			}
		}
		
		/// <summary>
		/// 根据角度判断方向id
		/// </summary>
		/// <param name="_radians"></param>
		/// <returns></returns>
		static int GetDir(float _radians){
			// Adding 90 degrees puts up at 0; after wrapping, the angle lies in 0..360 and rounds
			// to the nearest 45-degree step. Example: -170 degrees becomes -80, then 280, then
			// 6.22, rounded to 6.
			float angle = _radians * Mathf.Rad2Deg + 90;
			if (angle < 0){
				angle = 360 + angle;
			}

			angle =(int)Mathf.Round(angle/45);
			// Angles within 22.5 degrees of 360 round to 8 and wrap to up, keeping ids in 0..7.
			if (angle == 8){
				angle = 0;
			}
			return (int)angle;
		}
		
		/// <summary>
		/// 船停动作
		/// </summary>
		private void StopAct(){
			if (this.waveFace != null) {
				this.waveFace.gameObject.SetActive (false);
			}
		}
		
		/// <summary>
		/// 船移动动作
		/// </summary>
		private void MoveAct(){
			ShowShipFace ();
			if (this.waveFace != null) {
				this.waveFace.gameObject.SetActive (true);
				// faceData.wave needs an entry for every direction id.
				WaveData waveData = faceData.wave[direction];
				this.waveFace.localPosition = waveData.pos;
				this.waveFace.localScale = waveData.scale;
				this.waveFace.localRotation = waveData.rotation;
			}
		}

		/// <summary>
		/// 切换船只朝向
		/// </summary>
		private void ShowShipFace(){
			if (this.currShipFace != null) {
				this.currShipFace.gameObject.SetActive (false);
			}

			this.currShipFace = shipDirFace[direction];
			this.currShipFace.gameObject.SetActive (true);
		}
		int delayFrame=0;
		/// <summary>
		/// 停止
		/// </summary>
		public void Stop() {
			StopAct();
			if (stopFunc != null) {
				stopFunc.Invoke();
			}
			delayFrame=0;
			// A leader needs a new UpdateLine before it can move again.
			path = null;
			isMove = false;
		}

		/// <summary>
		/// 停止在某点
		/// </summary>
		public void StopPath() {
			// Only clears isMove; the next Update sees the change and calls Stop.
			isMove = false;
		}

		public	void Destory() {
			UnityEngine.Object.Destroy(gameObject);
			if (nameUI != null) {
				// Removes the plate's camera listener; the plate object itself is a child of
				// gameObject.
				nameUI.Destory();
			}
		}
		private const float spZ = 100;

		private System.Action downFunc = null;
	}

	/// <summary>
	/// Computes one straight step toward a target. Example: from (0,0) to (3,4) with step 1 the
	/// distance is 5, so pos becomes (0.6,0.8) and isDone stays false; with step 5, pos is (3,4)
	/// and isDone is true.
	/// </summary>
	class MovePos {
		public Vector3 pos;

		public bool isDone;
        
		public MovePos() {
		}
        
		public void MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) 
		{
			Vector3 num1 = target - current;
			float magnitude = num1.magnitude;
			isDone = false;
			// Zero distance returns the target directly and avoids dividing by zero below.
			if (magnitude == 0) {
				pos=target;
				isDone = true;
				return;
			}
            
			if (magnitude <= maxDistanceDelta) {
				isDone = true;
			} else {
				isDone = false;
			}
			pos=current + num1 /magnitude * maxDistanceDelta;
		}
	}
}
