using UnityEngine;

/// <summary>
/// Small result panel after a power up that raised no level: the character's name and level, and
/// the experience gauge filling from its value before the training to the value now.
/// </summary>
public class cityUITrainingSimpleDialog : MonoBehaviour
{
	// ゲージが伸びきるまでのフレーム数
	private const int		GAUGE_FRAME	= 30;

	static cityUITrainingSimpleDialog _instance = null;
	public static cityUITrainingSimpleDialog GetInstance() { return _instance; }

	private UIProgressBar	_gauge		= null;
	private float			_exp_from	= 0.0f;
	private float			_exp_to		= 0.0f;
	private int				_count		= 0;

	void Awake()
	{
		_instance = gameObject.GetComponent<cityUITrainingSimpleDialog>();
		_gauge = bsExtensionGameObject.FindInChildren(gameObject, "exp_gauge_base01").GetComponent<UISlider>();
		gameObject.SetActive(false);
	}
	void OnDestroy()
	{
		_instance = null;
	}

	public void Visible(gdCharacter chara, float exp_before)
	{
		gameObject.SetActive(true);

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_name"), chara.name);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "lv_num00"), chara.potential.level.ToString());

		_exp_from	= exp_before;
		_exp_to		= cmnUIFigureStatus.GetNextExpOffset(chara.figure.job, chara.potential.level, chara.potential.exp);
		_count		= 0;
		_gauge.value = _exp_from;
	}

	public void Invisible()
	{
		gameObject.SetActive(false);
	}

	void Update()
	{
		if (_count < GAUGE_FRAME)
		{
			_count++;
			_gauge.value = Mathf.Lerp(_exp_from, _exp_to, (float)_count / GAUGE_FRAME);
		}
	}
}
