// The game's windows: wnd_none stands for every one but the mega-win window.
public enum EGameWindow
{
	wnd_none,
	wnd_mega_win
}
