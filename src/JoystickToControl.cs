/*
 * Drives horizontal movement from a one-finger joystick or the A and D keys. A pointer press
 * claims the stick. Dragging maps the pointer's local x into _x, clamped to the range from _left
 * to _right. Release or exit recentres _x to 0. Every SetImagePosition call moves the thumb, dims
 * the inactive arrow to half alpha and sends Controller.inst a flag chosen by the sign of _x:
 * Right, Left or 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class JoystickToControl : MonoBehaviour ,IPointerExitHandler, IPointerUpHandler, IPointerDownHandler, IDragHandler
{	
	private float _width,_height;
	public float _left,_right;
	private float _x;
	private Image _image;
	private Image _thumb;
    private Image _arrowLeft;
    private Image _arrowRight;


    /// <summary>
    /// -1 means no pointer owns the stick. Events from any other pointer id are ignored, so a
    /// second finger cannot take over.
    /// </summary>
    private float pointId = -1;
    private bool isSend = false;

    void Awake()
    {
        _image = this.GetComponent<Image>();
        _width = _image.rectTransform.sizeDelta.x;
        _height = _image.rectTransform.sizeDelta.y;
        _image.color = new Color(1f, 1f, 1f, 0f); ;

        _thumb = this.transform.Find("Image").GetComponent<Image>();
        _arrowLeft = this.transform.Find("ArrowLeft").GetComponent<Image>();
        _arrowRight = this.transform.Find("ArrowRight").GetComponent<Image>();
        // _x is still 0 here, so both arrows start dimmed and control 0 is sent if a Controller
        // exists.
        SetImagePosition();
    }

    //---------------UI--------------//
    public void OnDrag(PointerEventData eventData)
    {
        if( eventData.pointerId == pointId )
        {
            Vector2 local;
            // Only local.x is used, so vertical finger movement has no effect. With _left -50 and
            // _right 50, a local x of 80 clamps to 50 and sends Right.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(_image.rectTransform, eventData.position, eventData.pressEventCamera, out local);
            _x = local.x;
            CheckRanges();
            isSend = true;
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (eventData.pointerId == pointId)
        {
            ResetPosition();
            // Clearing the id lets the next pointer down claim the stick.
            pointId = -1;

            isSend = true;
        }
    }


    public void OnPointerUp(PointerEventData eventData)
    {
        if (eventData.pointerId == pointId)
        {
            ResetPosition();
            pointId = -1;
            isSend = true;
        }
    }

    private void CheckRanges()
    {
        if (_x < _left)
        {
            _x = _left;
        }

        if (_x > _right)
        {
            _x = _right;
        }
        SetImagePosition();
    }

    private void ResetPosition()
    {
        _x = 0;
        SetImagePosition();
    }

    private void SetImagePosition()
    {
        _thumb.rectTransform.anchoredPosition = new Vector3(_x, 0);

        // Any positive _x, however small, sends the full Right flag, because direction is taken
        // from the sign alone.
        if (_x > 0)
        {
            Color c = _arrowLeft.color ;
            c.a = 0.5f ;
            _arrowLeft.color = c ;

            c = _arrowRight.color ;
            c.a = 1f ;
            _arrowRight.color = c ;
            if( Controller.inst ) {
                Controller.inst.SetControl((uint)Pb.ControlFlag.Right);
			}
        }
        else if (_x < 0)
        {
            Color c = _arrowLeft.color;
            c.a = 1f;
            _arrowLeft.color = c;

            c = _arrowRight.color;
            c.a = 0.5f;
            _arrowRight.color = c;
            if( Controller.inst ) {
                Controller.inst.SetControl((uint)Pb.ControlFlag.Left);
			}
        }else{
            Color c = _arrowLeft.color;
            c.a = 0.5f;
            _arrowLeft.color = c;

            c = _arrowRight.color;
            c.a = 0.5f;
            _arrowRight.color = c;
            if( Controller.inst ) {
                Controller.inst.SetControl(0);
			}
        }
    }

    void Start () {
		
	}
	
    void Update()
    {
        // Pointer handlers already apply their changes through SetImagePosition, so this flag only
        // gathers key changes within this frame.
        isSend = false;
        if (Input.GetKeyDown(KeyCode.A))
        {
            _x = _left;
            isSend = true;
        }

        if (Input.GetKeyUp(KeyCode.A))
        {
            // _x recentres only if it is still at the left limit. If D was pressed while A was
            // held, releasing A leaves the stick at the right.
            if (_x <= _left)
            {
                _x = 0 ;
            }

            isSend = true;
        }

        if (Input.GetKeyDown(KeyCode.D))
        {
            _x = _right;
            isSend = true;
        }

        if (Input.GetKeyUp(KeyCode.D))
        {
            if (_x >= _right)
            {
                _x = 0;
            }
            isSend = true;
        }

        // Key handling bypasses CheckRanges, but it only ever assigns _left, _right or 0.
        if (isSend)
        {
            SetImagePosition();
            isSend = false;
        }
		
	}

    public void OnPointerDown(PointerEventData eventData)
    {
        // A press is taken only when no pointer owns the stick. Calling OnDrag at once makes the
        // thumb jump to the touch point.
        if( pointId < 0 )
        {
            pointId = eventData.pointerId;
            OnDrag(eventData);
            isSend = true;
        }
        
    }
}
