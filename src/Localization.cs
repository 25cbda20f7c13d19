/*
 * Looks up user-facing text by a numeric index and a LANGUAGE value in a fixed two-column table,
 * with English in the first column and Japanese in the second. Rows are numbered from FIRST_IDX,
 * so index 12 is the first row and 98 the last. The caller's index is shifted down by that offset,
 * and the language value, cast to int, picks the column. The cousin, present and katamari model
 * groups each end with their own "Random" row, so the same word appears under three different
 * indexes.
 */
namespace RPMUpdater
{
    /// <summary>
    /// Keeps no state besides the read-only table, so lookups need no setup and can be made from
    /// any caller.
    /// </summary>
    public static class Localization
    {
        // index of the first row of strings below
        const int FIRST_IDX = 12;

        // { English, Japanese }, one row per index from FIRST_IDX on
        static readonly string[,] strings =
        {
            { "RTA mod options", "RTA MOD設定" }, // 12
            { "Run in background", "バックグラウンドで実行" },
            { "Fast start", "高速スタート" },
            { "Turbo", "ターボ" },
            { "Cousin", "いとこ" },
            { "Present", "プレゼント" },
            { "Katamari model", "塊のモデル" },
            { "Make a Star 1 music", "星1のBGM" },
            { "Save", "保存" }, // 20
            { "On", "オン" },
            { "Off", "オフ" },

            // cousins, in the order of ModConfigValues.COUSIN_TAG
            { "Prince", "王子" }, // 23
            { "Lalala", "ラララ" },
            { "Nik", "ニック" },
            { "Ace", "エース" },
            { "Johnson", "ジョンソン" },
            { "Velvet", "ベルベット" },
            { "Fujio", "フジオ" },
            { "Havana", "ハバナ" },
            { "Peso", "ペソ" },
            { "Shikao", "シカオ" },
            { "Odeko", "オデコ" },
            { "Honey", "ハニー" },
            { "Marny", "マーニー" },
            { "Kuro", "クロ" },
            { "Foomin", "フーミン" },
            { "June", "ジューン" },
            { "Ichigo", "イチゴ" },
            { "Marcy", "マーシー" },
            { "Colombo", "コロンボ" },
            { "Dipp", "ディップ" },
            { "Opeo", "オペオ" },
            { "Nickel", "ニッケル" },
            { "Jungle", "ジャングル" },
            { "Miso", "ミソ" },
            { "Random", "ランダム" }, // 47

            // presents, in the order of ModConfigValues.PRESENT_TAG
            { "None", "なし" }, // 48
            { "Apron", "エプロン" },
            { "Running top", "ランニング" },
            { "Mawashi", "まわし" },
            { "Cool mask", "カッコいいお面" },
            { "Chef's hat", "コック帽" },
            { "Headphones", "ヘッドホン" },
            { "Champion's belt", "チャンピオンベルト" },
            { "White guitar", "白いギター" },
            { "Aloha set", "アロハセット" },
            { "Superhero scarf", "ヒーローのマフラー" },
            { "Crown", "王冠" },
            { "Wig", "カツラ" },
            { "Camera", "カメラ" },
            { "Ducky", "アヒル" },
            { "Winter scarf", "冬のマフラー" },
            { "Random", "ランダム" }, // 64

            // katamari models, in the order of ModConfigValues.KATAMARI_MODEL_TAG
            { "Default", "デフォルト" }, // 65
            { "Make a Star 1", "星1" },
            { "Make a Star 2", "星2" },
            { "Make a Star 4", "星4" },
            { "Make a Star 3", "星3" },
            { "Make a Star 5", "星5" },
            { "Make a Star 6", "星6" },
            { "Make a Star 7", "星7" },
            { "Make a Star 8", "星8" },
            { "Make a Star 9", "星9" },
            { "Make the Moon", "月" },
            { "Cancer", "かに座" },
            { "Cygnus", "はくちょう座" },
            { "Marcy", "マーシー" },
            { "Corona Borealis", "かんむり座" },
            { "Pisces", "うお座" },
            { "Virgo", "おとめ座" },
            { "Ursa Minor", "こぐま座" },
            { "Gemini", "ふたご座" },
            { "Taurus", "おうし座" },
            { "Kuro", "クロ" },
            { "North Star", "北極星" },
            { "Eternal (bronze)", "エターナル（銅）" },
            { "Eternal (silver)", "エターナル（銀）" },
            { "Eternal (gold)", "エターナル（金）" },
            { "Random", "ランダム" }, // 90

            // Make a Star 1 music
            { "Default", "通常" }, // 91
            { "Wanda Wanda", "ワンダ・ワンダ" },

            { "Show credits IL table", "スタッフロールでILタイム表を表示" }, // 93
            { "Use practice mod SFX volume", "練習MODの効果音の音量を使う" },
            { "Use practice mod BGM volume", "練習MODのBGMの音量を使う" },
            { "Visuals", "見た目" },
            { "Hidden", "ヒドゥン" },
            { "POV", "一人称視点" }, // 98
        };

        /// <summary>
        /// Valid indexes run from 12 to 98. An index outside that range, or a LANGUAGE value whose
        /// int is neither 0 nor 1, makes the array access throw IndexOutOfRangeException rather
        /// than return a fallback string.
        /// </summary>
        public static string GetLocalString(int idx, LANGUAGE lang)
        {
            // Example: idx 23 becomes row 23 - 12 = 11, the "Prince" row, and the language column
            // then chooses between "Prince" and its Japanese text.
            return strings[idx - FIRST_IDX, (int)lang];
        }
    }
}
