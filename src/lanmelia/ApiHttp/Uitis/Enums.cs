/*
 * Three enums selecting how post data, results and result cookies are represented.
 */
using System;

namespace lanmelia.ApiHttp.Uitis
{
	public enum PostDataType { String, Byte, FilePath };
	public enum ResultType { String, Byte };
	public enum ResultCookieType { String, CookieCollection };

}
