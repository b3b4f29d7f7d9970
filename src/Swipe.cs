/*
 * Turns a left-button press and release into a four-way swipe and passes it on to TC. The press
 * records the start point and time. The release measures distance and speed, and past both limits
 * it picks a direction from the angle to the x axis, then to the y axis. Each handler acts only
 * while TC.MoveDone is true and then clears it.
 */
using UnityEngine;

public class Swipe : MonoBehaviour {

	private const int mMessageWidth = 200;			// GUIに表示するメッセージエリアの横幅
	private const int mMessageHeight = 64;			// GUIに表示するメッセージエリアの縦幅
	private int mMessageIndex;                      // 現在表示しているメッセージのインデックス

	/// <summary>
	/// Half-width in degrees of each direction's cone; swipes near 45° fall outside all four cones.
	/// </summary>
	private const float mAngleRange = 30.0f;		// スワイプの向きを判定する範囲
	private const float mMinSwipeDist = 50.0f;		// 移動距離の判定距離
	private const float mMinVelocity = 400.0f;		// 速度の判定

	private readonly Vector2 mXAxis = new Vector2(1.0f, 0.0f);   // 右側の向きを表すベクトル
	private readonly Vector2 mYAxis = new Vector2(0.0f, 1.0f);   // 上側の向きを表すベクトル


	private Vector2 mStartPosition; // スワイプ開始位置
	private float mSwipeStartTime;  // スワイプ開始時間

    public TriggerColl TC;
    public int[] values;



    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update ()
    {
		// スワイプの検出
		if(Input.GetMouseButtonDown(0))	// マウスの左ボタンが押された際に実行される処理
        {   
	        // スワイプ開始地点の座標を記録
	        mStartPosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
	
	        mSwipeStartTime = Time.time;
        }

		if(Input.GetMouseButtonUp(0))	// マウスの左ボタンが離された際に実行される処理
        {   
	        // マウスを離した時間からスワイプ開始時間を引いてスワイプしていた時間を取得
	        // Time.timeは処理が開始してからの累計時間が格納されている
	        var swipeTime = Time.time - mSwipeStartTime;
	
	        // スワイプ終了座標から開始座標を引いて移動距離を求める
	        var endPosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
	        var swipe = endPosition - mStartPosition;
	
	        // 速度を求める
	        var velocity = swipe.magnitude / swipeTime;
	
	        // 移動距離と速度が規定値以上なら向きの判定を行う
	        if(velocity > mMinVelocity && swipe.magnitude > mMinSwipeDist)
	        {
		        // 正規化して向きベクトルに変換
		        swipe.Normalize();
		
		        var dot = Vector2.Dot(swipe, this.mXAxis);
		        // Acos of the dot with a unit axis gives the angle to it. Example: (100, 10)
		        // normalizes to about (0.995, 0.1), which is about 5.7°, so the swipe counts as
		        // right.
		        dot = Mathf.Acos(dot) * Mathf.Rad2Deg;
		        if(dot < mAngleRange)		// 角度が指定した値より小さい場合
					OnSwipeRight();
		        else if(180.0f - dot < mAngleRange)
					OnSwipeLeft();
				
				else 
		        {
			        dot = Vector2.Dot(swipe, this.mYAxis);
			        dot = Mathf.Acos(dot) * Mathf.Rad2Deg;
					if(dot < mAngleRange)
						OnSwipeTop();
					else if(180.0f - dot < mAngleRange)
						OnSwipeBottom();
			        else
				        mMessageIndex = 0;	// 向きが判定できない場合
		        }
	        }
        }
	}

	/*
     * 向きごとに呼ばれる関数
     * */

    public void OnSwipeLeft()	// 左向きの処理　
	{
        if (TC.MoveDone == true )
        {          
            TC.LeftSwipe();
        }

        // Cleared even when no move was started, so swipes are ignored until MoveDone becomes true
        // again.
        TC.MoveDone = false;
    }

	private void OnSwipeRight()	// 右向きの処理
	{
        if (TC.MoveDone == true )
        {
            TC.RightSwipe();          
        }

        TC.MoveDone = false;


    }

	private void OnSwipeTop()	// 上向きの処理
	{
        if (TC.MoveDone == true )
        {
            TC.TopSwipe();
        }

        TC.MoveDone = false;
    }

	private void OnSwipeBottom()	// 下向きの処理
	{
        if (TC.MoveDone == true )
        {
            TC.BottomSwipe();
        }

        TC.MoveDone = false;
    }

}
