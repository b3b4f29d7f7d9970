using UnityEngine;
using DG.Tweening;

public class TriggerColl : MonoBehaviour {

	public GameObject Character_1;
	public GameObject Character_2;													//Переменные для обекта должны биьт инициализированны
	public GameObject Field;														//сделал чтобы не мучаться с инициализацией скриптов 
	public GameObject CharShadow;													//в сцене
	public float Character_position_x;
	public float Character_position_y;
	public float Field_x;															//размер поля по х
	public float Field_y;															//размер поля по у
	public float Shadow_x;															//размер тени по х
	public float Shadow_y;															//размер тени по у
	public float Distance;															//дистанция перемешения
	public float CharacterSpeed;													//скорость перемещения CharacterSpeed
	public float ChCorrX;															//корерктый шаг по х
	public float ChCorrY;															//корерктый шаг по у
	private float FCorr;
	public Safe SafeCorr;															//скрипт с ворнингами
	public Truck TruckScript;
	public TruckControll TruckCT;
	public Pass PassX;																//скрипт с метками для перемешения
	public UISpriteAnimation CharacterAnim;											//скрипт анимации
	public bool MoveDone;															//сегнал окончания перемещения
	public bool TruckTapA;															//сегнал видимости кнопки падение в  грузовик
	public int LastSwipe;															//сегнал для позиции изображения персонажа
	public bool SafeCoor_x_1;
	public bool SafeCoor_x_2;
	public bool SafeCoor_x_3;
	public bool SafeCoor_x_4;
	public bool SafeCoor_x_5;
	public bool SafeCoor_x_6;
	public bool SafeCoor_x_7;
	public bool SafeCoor_x_8;
	public bool SafeCoor_x_9;
	public bool SafeCoor_y_1;														//сегнал для коректого перемешения при ворнинг
	public bool SafeCoor_y_2;
	public bool SafeCoor_y_3;
	public bool SafeCoor_y_4;
	public bool SafeCoor_y_5;
	public bool SafeCoor_y_6;
	public UISprite Character;
	public bool PassYL;																//сегнал блокировки меток перемешения по у LEFT
	public bool PassYR;																//сегнал блокировки меток перемешения по у RIGHT
	public bool PassYT;																//сегнал блокировки меток перемешения по у TOP
	public bool PassYB;																//сегнал блокировки меток перемешения по у BOTTOM

	public AudioSource Runing;	

	void Start () {
		Character_position_x = Character_1.transform.localPosition.x;				//позиция персона-1 по х
		Character_position_y = Character_1.transform.localPosition.y;				//позиция персона-1 по у
		Field_x = NGUIMath.CalculateRelativeWidgetBounds(Field.transform).extents.x;
	//															рассчет размера поля по х
		Field_y = NGUIMath.CalculateRelativeWidgetBounds(Field.transform).extents.y;
	//															рассчет размера поля по у
		Shadow_x = NGUIMath.CalculateRelativeWidgetBounds(CharShadow.transform).extents.x;
	//															рассчет размера тени по х
		Shadow_y = NGUIMath.CalculateRelativeWidgetBounds(CharShadow.transform).extents.y;
	//															рассчет размера тени по у
		Character_2.transform.parent = Character_1.transform;						//персонаж-2 переместить в персонаж-1
		Character_2.transform.DOLocalMoveX (2,0);									//смещение позиции персонажа-2, чтобы убрать погашения тени загрузочным экраном
		CharacterSpeed = Field_x * 2;												//скорость перемешения
		ChCorrX = Field_x * 2 / 9;
		ChCorrY = Field_y * 2 / 6;
		MoveDone = true;															//можно перемешаться
		LastSwipe = 0;																//убрать любое отображением направлением перемешения
		TruckTapA = false;															//спрятать кнопку залезания в кузов грузовика


		CharacterxCorr();															//проверка положения персонажа, для  коректной позиции тени по х
		PassYL = true;																//можно перемешаться 
		PassYR = true;																//можно перемешаться 
		PassYT = true;																//можно перемешаться 
		PassYB = true;																//можно перемешаться 
		FalseCorr();																//сброс сегналов для вонингов
	}

	void Update () {
		Character_position_x = Character_1.transform.localPosition.x;
		Character_position_y = Character_1.transform.localPosition.y;
	}

	public void LeftSwipe (){

		Character_2.transform.DORotate(new Vector3(0,0,0),0); 				//прямое отображение по х
		CharacterAnim.mPrefix = "Side_";									//выбор анимации пред функцией (в данном случае __Side)
		Character_2.GetComponent<UISpriteAnimation>().RebuildSpriteList ();
	//															пересоздать карту анимации

		if(Character_position_x < 0){
			Distance = Field_x - Mathf.Abs(Character_position_x);
		}
		if(Character_position_x > 0){
			Distance = Character_position_x + Field_x;
		}
		if(Character_position_x == 0){
			Distance = Field_x;
		}

		if(PassYL){
			Character_2.GetComponent<UISpriteAnimation>().enabled = true;
	//															включить анимацию
			AudioSource audio = GetComponent<AudioSource>();
			audio.Play();
	//															звук шагов с циклом
			Character_1.transform
				.DOLocalMoveX(
					-Field_x + Shadow_x + 12, 							//позиция перемешения по минус х 
					Distance / CharacterSpeed)							//рассчитывается скорость перемешения
				.SetEase(Ease.Linear)									//линия перемешения прямая
				.OnComplete(DoneMovoment);								//функция окончания перемешения
		}

		PassX.InsidePass_X = 0;											//ограничить ворнинги по х (светящиеся линии в кузове)
		LastSwipe = 1;													//отображение перемешения перед функцией LEFT
		TruckTapA = false;												//спрятать кнопку залезания в кузов грузовика
	}

	public void RightSwipe (){

		Character_2.transform.DORotate(new Vector3(0,180,0),0); 			//обратное отображение по х
		CharacterAnim.mPrefix = "Side_";									//выбор анимации пред функцией (в данном случае __Side)
		Character_2.GetComponent<UISpriteAnimation>().RebuildSpriteList ();
	//															пересоздать карту анимации

		if(Character_position_x < 0){
			Distance = Field_x + Mathf.Abs(Character_position_x);
		}
		if(Character_position_x > 0){
			Distance = Field_x - Character_position_x;
		}
		if(Character_position_x == 0){
			Distance = Field_x;
		}

		if(PassYR){
			Character_2.GetComponent<UISpriteAnimation>().enabled = true;
	//															включить анимацию
			AudioSource audio = GetComponent<AudioSource>();
			audio.Play();
	//															звук шагов с циклом
			Character_1.transform.
				DOLocalMoveX(
					Field_x - Shadow_x - 10, 							//позиция перемешения по плюс х
					Distance / CharacterSpeed)							//рассчитывается скорость перемешения
				.SetEase(Ease.Linear)									//линия перемешения прямая
				.OnComplete(DoneMovoment);								//функция окончания перемешения
		}
		LastSwipe = 2;													//отображение перемешения перед функцией RIGHT
		TruckTapA = false;												//спрятать кнопку залезания в кузов грузовика
	}

	public void TopSwipe (){

		CharacterAnim.mPrefix = "Back_";									//выбор анимации пред функцией (в данном случае __Back)
		Character_2.GetComponent<UISpriteAnimation>().RebuildSpriteList ();
	//															пересоздать карту анимации

		if(Character_position_y < 0){
			Distance = Field_y + Mathf.Abs(Character_position_y);
		}
		if(Character_position_y > 0){
			Distance = Field_y - Character_position_y;
		}
		if(Character_position_y == 0){
			Distance = Field_y;
		}

		if(PassYT){
			Character_2.GetComponent<UISpriteAnimation>().enabled = true;
	//															включить анимацию
			AudioSource audio = GetComponent<AudioSource>();
			audio.Play();
	//															звук шагов с циклом
			Character_1.transform
				.DOLocalMoveY(
					Field_y - Shadow_y * 2 - 10, 						//позиция перемешения по плюс у
					(Distance + 200) / CharacterSpeed)					//рассчитывается скорость перемешения
				.SetEase(Ease.Linear)									//линия перемешения прямая
				.OnComplete(DoneMovoment);								//функция окончания перемешения
		}else 
		if(!PassYT){
			MoveDone = true;
		}
		LastSwipe = 3;													//отображение перемешения перед функцией TOP
		TruckTapA = false;												//спрятать кнопку залезания в кузов грузовика
		MoveDone = true;
	}

	public void BottomSwipe (){

		CharacterAnim.mPrefix = "Front";									//выбор анимации пред функцией (в данном случае __Front)
		Character_2.GetComponent<UISpriteAnimation>().RebuildSpriteList ();
	//															пересоздать карту анимации

		if(Character_position_y < 0){
			Distance = Field_y - Mathf.Abs(Character_position_y);
		}
		if(Character_position_y > 0){
			Distance = Field_y + Character_position_y;
		}
		if(Character_position_y == 0){
			Distance = Field_y;
		}
		if(PassYB){
			Character_2.GetComponent<UISpriteAnimation>().enabled = true;
	//															включить анимацию
			AudioSource audio = GetComponent<AudioSource>();
			audio.Play();
	//															звук шагов с циклом
			Character_1.transform.
				DOLocalMoveY(
					-Field_y + 7, 										//позиция перемешения по минус у
					(Distance + 200) / CharacterSpeed)					//рассчитывается скорость перемешения
				.SetEase(Ease.Linear)									//линия перемешения прямая
				.OnComplete(DoneMovoment);								//функция окончания перемешения
		}
		LastSwipe = 4;													//отображение перемешения перед функцией BOTTOM
		TruckTapA = false;												//спрятать кнопку залезания в кузов грузовика
	}

	public void RightSwipeStop(){
		Character_1.transform.DOKill();								//Отмена DoTween функции
		if (LastSwipe == 1 || LastSwipe == 2){
			if(LastSwipe == 1){
				Character_2.GetComponent<UISprite>().spriteName= "Side";
			//													позиция спрайта персонажа по х
			AudioSource audio = GetComponent<AudioSource>();
			audio.Stop();
			Character_2.GetComponent<UISprite>().MakePixelPerfect ();
			}
			if(LastSwipe == 2){
				Character_2.transform.DORotate(new Vector3(0,180,0),0); 		//обратное отображение по х
				Character_2.GetComponent<UISprite>().spriteName= "Side";
			AudioSource audio = GetComponent<AudioSource>();
			audio.Stop();
			Character_2.GetComponent<UISprite>().MakePixelPerfect ();
			}
			CharacterxCorr();												//коректировка тени
			}
		if(LastSwipe == 3 || LastSwipe == 4){
			if(LastSwipe == 3){
				Character_2.GetComponent<UISprite>().spriteName= "Back Stop _ED";
			//													позиция спрайта персонажа по y
			AudioSource audio = GetComponent<AudioSource>();
			audio.Stop();
			Character_2.GetComponent<UISprite>().MakePixelPerfect ();
			}
			if(LastSwipe == 4){
				Character_2.GetComponent<UISprite>().spriteName= "CHStop";
			//													позиция спрайта персонажа по y
			AudioSource audio = GetComponent<AudioSource>();
			audio.Stop();
			Character_2.GetComponent<UISprite>().MakePixelPerfect ();
			}
			CharacterYCorr();												//коректировка тени
		}
		DoneMovoment ();													//функция вкл_выкл анимации
		FalseCorr ();														//сброс сегналов для вонингов
		Character_2.GetComponent<UISprite>().MakePixelPerfect ();
	}

	public void RoudTrackStop(){
		Character_1.transform.DOPause ();									//остановка перемешения при столкновении с грузовиком
	}

	public void LevelCompleateAnim(){
		CharacterAnim.mPrefix = "Done_";									//выбор анимации пред функцией (в данном случае __Done)
		Character_2.GetComponent<UISpriteAnimation>().RebuildSpriteList ();
		//															пересоздать карту анимации
		Character_2.GetComponent<UISpriteAnimation>().enabled = true;
	//															включить анимацию
	}

	public void CharacterxCorr(){

		if(Character_position_x <= -Field_x + ChCorrX * 1 && Character_position_x >= -Field_x + ChCorrX * 0){
			if(!SafeCoor_x_1){
				Character_1.transform
					.DOLocalMoveX(
						-Field_x + ChCorrX * 1 - Shadow_x - 4,
						0.1f)											//рассчет коектной позиции с мигающими тенями 
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_1 && LastSwipe == 1){
				Character_1.transform
					.DOLocalMoveX(
						-Field_x + ChCorrX * 2 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 2 && Character_position_x >= -Field_x + ChCorrX * 1){
			if(!SafeCoor_x_2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 2 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_2 && LastSwipe == 1){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 3 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_2 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 1 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 3 && Character_position_x >= -Field_x + ChCorrX * 2){
			if(!SafeCoor_x_3){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 3 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_3 && LastSwipe == 1){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 4 - Shadow_x - 5, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_3 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 2 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 4 && Character_position_x >= -Field_x + ChCorrX * 3){
			if(!SafeCoor_x_4){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 4 - Shadow_x - 5, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_4 && LastSwipe == 1){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 5 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_4 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 3 - Shadow_x - 4, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 5 && Character_position_x >= -Field_x + ChCorrX * 4){
			if(!SafeCoor_x_5){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 5 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_5 && LastSwipe == 1){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 6 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_5 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 4 - Shadow_x - 5, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 6 && Character_position_x >= -Field_x + ChCorrX * 5){
			if(!SafeCoor_x_6){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 6 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_6 && LastSwipe == 1){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 7 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_6 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 5 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 7 && Character_position_x >= -Field_x + ChCorrX * 6){
			if(!SafeCoor_x_7){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 7 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_7 && LastSwipe == 1){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 8 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_7 && LastSwipe == 2){
				Character_1.transform
					.DOLocalMoveX(
						-Field_x + ChCorrX * 6 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 8 && Character_position_x >= -Field_x + ChCorrX * 7){
			if(!SafeCoor_x_8){
				Character_1.transform
					.DOLocalMoveX(
						-Field_x + ChCorrX * 8 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_8 && LastSwipe == 1){
				Character_1.transform
					.DOLocalMoveX(
						-Field_x + ChCorrX * 9 - Shadow_x - 9, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
				.OnComplete(DoneMovoment);
			}
			if(SafeCoor_x_8 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 7 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
		if(Character_position_x <= -Field_x + ChCorrX * 9 && Character_position_x >= -Field_x + ChCorrX * 8){
			if(!SafeCoor_x_9){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 9 - Shadow_x - 9, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}else 
			if(SafeCoor_x_9 && LastSwipe == 2){
				Character_1.transform.
					DOLocalMoveX(
						-Field_x + ChCorrX * 8 - Shadow_x - 7, 			//позиция тени и перемешения по х
						0.1f)											//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}
		}
	}
		
	public void CharacterYCorr(){


		if(Character_position_y <= Field_y - ChCorrY / 2 && 
			Character_position_y >= Field_y - ChCorrY / 2 - ChCorrY
		){
			if(!SafeCoor_y_1){
				Character_1.transform.
					DOLocalMoveY(
					Field_y - ChCorrY + 1,							//позиция тени и перемешения по y
					0.1f)											//рассчет коектной позиции с мигающими тенями
				.OnComplete(DoneMovoment);
			} else 
			if(
				SafeCoor_y_1 && LastSwipe == 3
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 2 + 3,	 				//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}	
		}
		if(Character_position_y <= Field_y - ChCorrY / 2 - ChCorrY && 
			Character_position_y >= Field_y - ChCorrY / 2 - ChCorrY * 2
		){
			if(!SafeCoor_y_2){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 2 + 3,	 				//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			} else 
			if(
				SafeCoor_y_2 && LastSwipe == 3
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 3 + 3,	 				//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);

			}
			if(
				SafeCoor_y_2 && LastSwipe == 4
			){
				Character_1.transform.
					DOLocalMoveY(
						Field_y - ChCorrY + 1, 						//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}	
		}
		if(Character_position_y <= Field_y - ChCorrY / 2 - ChCorrY * 2 &&
			Character_position_y >= Field_y - ChCorrY / 2 - ChCorrY * 3
		){
			if(!SafeCoor_y_3){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 3 + 3,					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			} else 
			if(
				SafeCoor_y_3 && LastSwipe == 3
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 4 + 3,					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);

			}
			if(
				SafeCoor_y_3 && LastSwipe == 4
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 2 + 3, 					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}	
		}
		if(Character_position_y <= Field_y - ChCorrY / 2 - ChCorrY * 3 && 
			Character_position_y >= Field_y - ChCorrY / 2 - ChCorrY * 4
		){
			if(!SafeCoor_y_4){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 4 + 3,					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			} else 
			if(
				SafeCoor_y_4 && LastSwipe == 3
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 5 + 5,					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);

			}
			if(
				SafeCoor_y_4 && LastSwipe == 4
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 3 + 3, 					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}	
		}
		if(Character_position_y <= Field_y - ChCorrY / 2 - ChCorrY * 4 && 
			Character_position_y >= Field_y - ChCorrY / 2 - ChCorrY * 5
		){
			if(!SafeCoor_y_5){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 5 + 5,					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			} else 
			if(
				SafeCoor_y_5 && LastSwipe == 3
			){
				Character_1.transform
					.DOLocalMoveY(
						-Field_y + 5,								//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);

			}
			if(
				SafeCoor_y_5 && LastSwipe == 4
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 4 + 3, 					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}	
		}
		if(Character_position_y <= Field_y - ChCorrY / 2 - ChCorrY * 5 && 
			Character_position_y >= -Field_y
		){
			if(!SafeCoor_y_6){
				Character_1.transform
					.DOLocalMoveY(
						-Field_y + 5,								//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			} else 
			if(
				SafeCoor_y_6 && LastSwipe == 4
			){
				Character_1.transform
					.DOLocalMoveY(
						Field_y - ChCorrY * 5 + 5, 					//позиция тени и перемешения по y
						0.1f)										//рассчет коектной позиции с мигающими тенями
					.OnComplete(DoneMovoment);
			}	
		}
	}

	public void DoneMovoment (){
		MoveDone = true;												//разрешить перемешения после завершения текущего
		AudioSource audio = GetComponent<AudioSource>();
		audio.Stop();
		if(LastSwipe == 1){
			Character_2.GetComponent<UISpriteAnimation>().enabled = false;
	//															выключить анимацию
			Character_2.GetComponent<UISprite>().spriteName= "Side";
	//															позиция спрайта персонажа по х
		}
		if(LastSwipe == 2){
			Character_2.transform.DORotate(new Vector3(0,180,0),0);			//обратное отображение по х
			Character_2.GetComponent<UISpriteAnimation>().enabled = false;
	//															выключить анимацию
			Character_2.GetComponent<UISprite>().spriteName= "Side";
	//															позиция спрайта персонажа по х
		}
		if(LastSwipe == 3){
			Character_2.GetComponent<UISpriteAnimation>().enabled = false;
	//															выключить анимацию
			Character_2.GetComponent<UISprite>().spriteName= "Back Stop _ED";
	//															позиция спрайта персонажа по y
		}
		if(LastSwipe == 4){
			Character_2.GetComponent<UISpriteAnimation>().enabled = false;
	//															выключить анимацию
			Character_2.GetComponent<UISprite>().spriteName= "CHStop";
	//															позиция спрайта персонажа по y
		}
	}
		
	public void TapTruckTrue (){
		TruckTapA = true;
	}

	void FalseCorr(){													//сброс сегналов для вонингов

			SafeCoor_x_1 = false;											//для перемешения по х
			SafeCoor_x_2 = false;											//для перемешения по х
			SafeCoor_x_3 = false;											//для перемешения по х
			SafeCoor_x_4 = false;											//для перемешения по х
			SafeCoor_x_5 = false;											//для перемешения по х
			SafeCoor_x_6 = false;											//для перемешения по х
			SafeCoor_x_7 = false;											//для перемешения по х
			SafeCoor_x_8 = false;											//для перемешения по х
			SafeCoor_x_9 = false;											//для перемешения по х
			SafeCoor_y_1 = false;											//для перемешения по y
			SafeCoor_y_2 = false;											//для перемешения по y
			SafeCoor_y_3 = false;											//для перемешения по y
			SafeCoor_y_4 = false;											//для перемешения по y
			SafeCoor_y_5 = false;											//для перемешения по y
			SafeCoor_y_6 = false;											//для перемешения по y
	}

	public void TopF(){
		PassYT = false;
	}
	public void BottomF(){
		PassYB = false;
	}
}
