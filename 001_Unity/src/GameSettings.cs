/*
 * Process-wide settings holder, created lazily on the first read of instance and not saved or
 * loaded here. It keeps the input type and input modes, camera mode, sound level, vsync and build
 * logging flags as plain fields. Setters do no checks and have no side effects, so the code that
 * reads these values must apply them. Defaults are input type None, modes Advanced, camera Action,
 * sound level 1 and vsync on.
 */
using System;
using ZenbeNia;

public class GameSettings {
	private static GameSettings staticInstance; //always use the get method to ensure the static instance is set
	public static GameSettings instance
	{
		get
		{
			if (staticInstance == null)
			{
				staticInstance = new GameSettings();
			}

			return staticInstance;
		}
	}
	
	private InputType inputType = InputType.None;
	public InputType InputType
	{
		get => inputType;
		set => inputType = value;
	}
	private InputMode currentInputMode = InputMode.Advanced;
	private InputMode wantedInputModeForMouseKeyboard = InputMode.Advanced; 
	
	/// <summary>
	/// With no initializer this starts as the enum's default value, unlike the mouse/keyboard mode,
	/// which starts as Advanced.
	/// </summary>
	private InputMode wantedInputModeForController;
	
	
	private bool logsActivatedInBuild;
	public bool LogsActivatedInBuild
	{
		get => logsActivatedInBuild;
		set => logsActivatedInBuild = value;
	}
	private bool useStacktraceInLogsInBuild;
	public bool UseStacktraceInLogsInBuild
	{
		get => useStacktraceInLogsInBuild;
		set => useStacktraceInLogsInBuild = value;
	}
	
	/// <summary>
	/// Returns false every time, whatever the other settings hold.
	/// </summary>
	internal bool isSteamPlatform()
	{
		return false;
	}

	/// <summary>
	/// Returns MouseKeyboard every time, independent of the stored inputType.
	/// </summary>
	public InputType getDefaultInputType()
	{
		return InputType.MouseKeyboard;
	}
	
	
	/**
	 * one is the maximum
	 */
	private float wantedSoundLevel = 1;
	/// <summary>
	/// The setter does not clamp, so the maximum of one holds only if callers respect it.
	/// </summary>
	public float WantedSoundLevel
	{
		get => wantedSoundLevel;
		set => wantedSoundLevel = value;
	}

	public InputMode CurrentInputMode
	{
		get => currentInputMode;
		set => currentInputMode = value;
	}

	public InputMode WantedInputModeForMouseKeyboard
	{
		get => wantedInputModeForMouseKeyboard;
		set => wantedInputModeForMouseKeyboard = value;
	}

	public InputMode WantedInputModeForController
	{
		get => wantedInputModeForController;
		set => wantedInputModeForController = value;
	}

	private CameraModeId chosenCameraModeId = CameraModeId.Action;

	public CameraModeId ChosenCameraModeId
	{
		get => chosenCameraModeId;
		set => chosenCameraModeId = value;
	}

	private bool vsyncOn = true;

	public bool VsyncOn
	{
		get => vsyncOn;
		set => vsyncOn = value;
	}
}
