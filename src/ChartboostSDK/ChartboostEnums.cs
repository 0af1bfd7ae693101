namespace ChartboostSDK {

	/// Status bar behavior to set when showing Fullscreen ads. Only applicable to iOS
	public enum CBStatusBarBehavior {
		/// <summary>
		/// Values are explicit, so reordering members never changes their numbers. Ignore is also
		/// the enum's default value.
		/// </summary>
		Ignore = 0,			/// Will show ads on top of the status bar , as well as over top buttons
		RespectButtons = 1,	/// Show ads underneath the status bar but over top buttons
		Respect = 2,		/// Will show ads underneath the status bar as well as buttons
	}

	/// Defines the level type of LevelComplete Chartboost Event
	public enum CBLevelType {
		/// <summary>
		/// Numbering starts at 1, so default(CBLevelType), which is 0, matches no named member.
		/// </summary>
		HIGHEST_LEVEL_REACHED = 1,	///	A number specifying the highest level reached in a game with levels.
		CURRENT_AREA = 2,			///	A number or string describing the current area in a game with a map.
		CHARACTER_LEVEL = 3,		///	A number specifying the level of character attained in a game with character progression.
		OTHER_SEQUENTIAL = 4,		///	Any other level structure that is linear in nature. The level number returned should increase as the user progresses through the game.
		OTHER_NONSEQUENTIAL = 5,	///	Any other level structure that is not linear in nature. The level number or name returned should simply denote what level the user just completed.
	}

	/// Defines the error types for didFailToRecordClick Chartboost Delegates
	public enum CBClickError {
		/// <summary>
		/// Internal is the catch-all when no specific cause applies.
		/// </summary>
		UriInvalid = 0,			/// Chartboost SDK has found the URL for the clicked ad invalid and can't open it.
		UriUnrecognized = 1,	/// Chartboost SDK found that the OS does not recognize the URL for the clicked ad and can't open it.
		AgeGateFailure = 2,		/// The user failed the age gate.
		Internal = 3,			/// No specific reason.
	}
}
