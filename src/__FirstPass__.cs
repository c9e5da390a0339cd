/// <summary>
/// Declares serializable int-backed option sets for anti-aliasing, bloom, depth of field, lens
/// flare, sun shafts, colour correction, edge detection and a character's movement state, so Unity
/// can store a chosen value in a component's saved fields. Enums without explicit values number
/// their members from zero; the others fix each value.
/// </summary>
[System.Serializable]
public enum AAMode : int {
	FXAA2,
	FXAA3Console,
	FXAA1PresetA,
	FXAA1PresetB,
	NFAA,
	SSAA,
	DLAA,
}
[System.Serializable]
public enum BloomScreenBlendMode : int {
	Screen,
	Add,
}
[System.Serializable]
public enum BokehDestination : int {
	Background = 1,
	Foreground = 2,
	/// <summary>
	/// Its value 3 equals Background | Foreground (1 | 2), so a bit test against either flag would
	/// match it.
	/// </summary>
	BackgroundAndForeground = 3,
}
[System.Serializable]
public enum CharacterState : int {
	Idle,
	Walking,
	Trotting,
	Running,
	Jumping,
}
[System.Serializable]
public enum ColorCorrectionMode : int {
	Simple,
	Advanced,
}
[System.Serializable]
public enum Dof34QualitySetting : int {
	OnlyBackground = 1,
	BackgroundAndForeground = 2,
}
[System.Serializable]
public enum DofBlurriness : int {
	Low = 1,
	High = 2,
	VeryHigh = 4,
}
[System.Serializable]
public enum DofResolution : int {
	High = 2,
	Medium = 3,
	Low = 4,
}
[System.Serializable]
public enum EdgeDetectMode : int {
	Thin,
	Thick,
}
[System.Serializable]
public enum HDRBloomMode : int {
	Auto,
	On,
	Off,
}
[System.Serializable]
public enum LensflareStyle34 : int {
	Ghosting,
	Anamorphic,
	Combined,
}
[System.Serializable]
public enum ShaftsScreenBlendMode : int {
	Screen,
	Add,
}
[System.Serializable]
public enum SunShaftsResolution : int {
	Low,
	Normal,
	High,
}
[System.Serializable]
public enum TweakMode34 : int {
	Basic,
	Complex,
}
