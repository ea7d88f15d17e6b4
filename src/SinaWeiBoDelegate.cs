/*
 * Callbacks for Sina Weibo login with an open ID, login failure with an error, and logout.
 */
using UnityEngine;

public interface SinaWeiBoDelegate
{
	void sinaWeiBoDidLogIn( string openId );
	void sinaWeiBoDidLogInFail( string error );
	void sinaWeiBoDidLogOut();
}
