/*
 * Holds application-wide static state: one shared Hashtable session and a fixed lookup from color
 * IDs to colors.
 */
using System.Collections;
using System.Drawing;

/// <summary>
/// アプリケーション全体で共有する情報（グローバルセッション、システム色）です。
/// </summary>
public static class GlobalInf
{
    /// <summary>
    /// グローバルセッション（login_id など）。各ロジックのセッションに無いキーはここから読みます。
    /// </summary>
    public static Hashtable session = new Hashtable();

    /// <summary>
    /// システム色の取得
    /// </summary>
    /// <param name="colorId">色ID（"cyan"、"yellow"、"gray" など）</param>
    /// <returns>色</returns>
    public static Color getSystemColor(string colorId)
    {
        // IDs are matched exactly, so case matters.
        switch (colorId)
        {
            case "cyan":
                return Color.FromArgb(204, 255, 255);
            case "yellow":
                return Color.FromArgb(255, 255, 153);
            case "gray":
                return Color.FromArgb(224, 224, 224);
            // Any other ID, null included, falls back to white.
            default:
                return Color.White;
        }
    }
}
