/*
 * Converts text to and from Base64 through its UTF-8 bytes, so Decode reverses Encode for any
 * string.
 */
using System.Text;
using UnityEngine;

public class encodes : object {
    public static string Encode( string _strBaseText )
    {
        byte[] strTmepBase = System.Text.Encoding.UTF8.GetBytes( _strBaseText );
        return System.Convert.ToBase64String( strTmepBase );
    }

    public static string Decode( string _strBaseText )
    {
        // Throws FormatException when the input is not valid Base64.
        byte[] strTmepBase = System.Convert.FromBase64String( _strBaseText );
        return System.Text.Encoding.UTF8.GetString( strTmepBase );
    }
}
