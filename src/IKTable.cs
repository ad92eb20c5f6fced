/*
 * Mutable SOUL prices and count caps for three items; IK_TSUBASA_SOUL gets rewritten at runtime.
 */
using UnityEngine;

public static class IKTable {

    public static int IK_HANE_SOUL    = 50;
    public static int IK_TSUBASA_SOUL = 120;
    public static int IK_HAM_SOUL     = 20;

    public static int IK_HANE_LIMIT    = 999;
    public static int IK_TSUBASA_LIMIT = 999;
    public static int IK_HAM_LIMIT     = 999; 
}
