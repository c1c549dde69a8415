/*
 * Pages the level-selection camera sideways. Awake counts pages and places the camera on the page
 * of the relevant level. MoveToLeftOrRight follows drag deltas. Once the shared dragEndFlag is
 * set, Update eases the camera toward a page edge each frame, then clears both drag flags and
 * records the new resting x.
 */
using UnityEngine;
using System;

public class FWMoveLevelSelectionCamera : MonoBehaviour {
	// 멤버 변수
	protected FWManageLevelSelection fmls;
	/// <summary>
	/// World width of one page. Page n sits at x = pageWidth * (n - 1).
	/// </summary>
	protected float pageWidth;
	/// <summary>
	/// The x where the camera last came to rest. Update picks the snap target relative to it.
	/// </summary>
	protected float currentPositionX;
	private int maxPage;
	/// <summary>
	/// Snap speed for MoveTowards, in units per second.
	/// </summary>
	protected int moveRevision;
	public int levelCountPerPage = 20;
	
	// 유니티 내장함수
	protected virtual void Awake() {
		fmls = GameObject.Find("LevelSelectionManager").GetComponent<FWManageLevelSelection>();
		// Pages needed for all levels, rounded up: 45 levels at 20 per page give 3.
		maxPage = Mathf.CeilToInt((float)FWUtilizeInformation.maxLevelNumber / (float)levelCountPerPage); 
		InitPagePosition();
	}
	
	// 사용자 정의 함수
	protected virtual void InitPagePosition() {
		int pPage = 0;
		
		// HORIZON snaps at speed 6, any other at 12.
		if(FWUtilizeInformation.screenOrientation == ScreenOrientationEnum.HORIZON) {	// 가로로 긴 모습
			moveRevision = 6;
		}
		else {
			moveRevision = 12;
		}

		// Rounded to three decimals, the same rounding applied to currentPositionX in Update.
		pageWidth = (float)Math.Round((FWUtilizeInformation.logicalScreenWidth * FWUtilizeInformation.nguiScale), 3);

		// With no level chosen, a fully passed step opens on page 1; otherwise the camera opens on
		// the page of the highest opened level.
		if(FWUtilizeInformation.loadedLevelNumber == 0) {	// 도달하고자 하는 Step의 경우
			// DetailingPanel DetailLevelSelectionScene인 경우
			if(FWUtilizeInformation.loadedStepNumber < PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedStep")) {
				pPage = 1;
			}
			// DetailingPanel CompletingLevelSelectionScene인 경우
			else {
				// Integer division: opened level 41 gives 40/20 + 1 = 3.
				pPage = (PlayerPrefs.GetInt("Section" + FWUtilizeInformation.loadedSectionNumber + "Grade" + FWUtilizeInformation.loadedGradeNumber + "OpenedLevel") - 1) / levelCountPerPage  + 1;
			}
		}
		else {
			// Level 20 gives 19/20 + 1 = 1, and level 21 gives page 2.
			pPage = (FWUtilizeInformation.loadedLevelNumber - 1) / levelCountPerPage  + 1;
		}
		
		// Page 1 keeps the camera's scene position and leaves currentPositionX at its default 0.
		if(pPage > 1) {
			transform.position = new Vector3((pageWidth * (pPage - 1)), 0.0f, 0.0f);
			currentPositionX = transform.position.x;
		}
	}
	
	// 유니티 내장함수
	protected virtual void Update() {
		if(fmls.dragEndFlag) {
			float pCameraPositionX = transform.position.x;
			// Distance past the last page edge. Near 0 or near pageWidth means the camera already
			// sits on a page.
			float pRestValue = Mathf.Abs(pCameraPositionX % pageWidth);
			
			// 맨 우측 맨 좌측이 아닌 LevelPageCamera의 경우 (오차가 고려됨)
			if(pRestValue > 0.00002f && pRestValue < (pageWidth - 0.00002f)) {
			// 첫페이지인 경우
				if(pCameraPositionX < 0.00f) {
					// Dragged left of the first page, so the camera is pulled back to x = 0.
					transform.position = Vector3.MoveTowards(transform.position, Vector3.zero, Time.smoothDeltaTime * moveRevision);
				}
				// 마지막 페이지인 경우
				else if(pCameraPositionX > (pageWidth * (maxPage - 1))) {
					// Past the last page, so the camera is pulled back to that page's position at
					// pageWidth * (maxPage - 1).
					transform.position = Vector3.MoveTowards(transform.position, new Vector3((pageWidth * (maxPage - 1)), 0.0f, 0.0f), Time.smoothDeltaTime * moveRevision);
				}
				// dragDelta << 0인 경우
				else if(pCameraPositionX >= (currentPositionX + 0.06f)) {
					transform.position = Vector3.MoveTowards(transform.position, new Vector3(currentPositionX + pageWidth, 0.0f, 0.0f), Time.smoothDeltaTime * moveRevision);
				}
				// dragDelta >> 0인 경우
				else if(pCameraPositionX <= (currentPositionX - 0.06f)) {
					transform.position = Vector3.MoveTowards(transform.position, new Vector3(currentPositionX - pageWidth, 0.00f, 0.00f), Time.smoothDeltaTime * moveRevision);
				}
				// dragDelta == 0인 경우
				else {
					// Returns to the resting page at 1 unit per second, slower than a page change.
					transform.position = Vector3.MoveTowards(transform.position, new Vector3(currentPositionX, 0.00f, 0.00f), Time.smoothDeltaTime);
				}
			}
			else {
				// Within 0.00002 of a page edge the gesture ends. Clearing both flags lets the
				// next press start a fresh drag, and the rounded x becomes the new resting point.
				fmls.dragStartFlag = false;
				fmls.dragEndFlag = false;
				currentPositionX = (float)Math.Round(pCameraPositionX, 3);
				transform.position = new Vector3(currentPositionX, transform.position.y, transform.position.z);
			}
		}
	}
	
	// 사용자 정의 함수
	public virtual void MoveToLeftOrRight(Vector2 delta) {
		// Moves along x only, scaled by nguiDeltaRevisionX.
		transform.Translate(delta.x * FWUtilizeInformation.nguiDeltaRevisionX, 0.00f, 0.00f);
	}
}
