// Stand-in for NGUI's UILabel: a label that holds its text; nothing is drawn.
public class UILabel : UnityEngine.MonoBehaviour { public string text; }
