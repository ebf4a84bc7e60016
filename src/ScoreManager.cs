/*
 * Keeps a five-place high-score table in PlayerPrefs under score1 to score5 and birdScore1 to
 * birdScore5, with a copy in static fields. Start reloads that copy through atualizarTodos and
 * writes the five scores as text. It then makes the image and text of every row fully transparent,
 * and shows only the rows with a nonzero bird id, using that id to choose a sprite.
 * setScoreIfPassed reads the static copy, writes the new table to storage and returns a place from
 * 1 to 5, or 0. It does not refresh the static copy, so atualizarTodos must run before the fields
 * are read or before the next insert. apagarTodos writes zero to every key.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 109
[Serializable]
public class ScoreManager : MonoBehaviour
{
    [NonSerializedAttribute()]
    public static int highScore;
    /// <summary>
    /// score1 is first place and score5 is last; these values change only when atualizarTodos runs.
    /// </summary>
    [NonSerializedAttribute()]
    public static int score1;
    [NonSerializedAttribute()]
    public static int score2;
    [NonSerializedAttribute()]
    public static int score3;
    [NonSerializedAttribute()]
    public static int score4;
    [NonSerializedAttribute()]
    public static int score5;
    /// <summary>
    /// Bird ids: 0 marks an empty row, and 1 to 6 select the blue, red, purple, brown, green or
    /// black sprite.
    /// </summary>
    [NonSerializedAttribute()]
    public static int birdScore1;
    [NonSerializedAttribute()]
    public static int birdScore2;
    [NonSerializedAttribute()]
    public static int birdScore3;
    [NonSerializedAttribute()]
    public static int birdScore4;
    [NonSerializedAttribute()]
    public static int birdScore5;
    public Text textScore1;
    public Text textScore2;
    public Text textScore3;
    public Text textScore4;
    public Text textScore5;
    public Sprite spriteBlue;
    public Sprite spriteRed;
    public Sprite spritePurple;
    public Sprite spriteBrown;
    public Sprite spriteGreen;
    public Sprite spriteBlack;
    /// <summary>
    /// imageOne to imageFive and textScore1 to textScore5 are the five rows, in place order.
    /// </summary>
    public Image imageOne;
    public Image imageTwo;
    public Image imageThree;
    public Image imageFour;
    public Image imageFive;
    public ScoreManager() {}
    public virtual void Start()
    {
        // The scores are loaded first so that the texts and the visibility of each row reflect
        // what is stored.
        atualizarTodos();
        // Concatenating with the empty string gives the score's text, so an empty table shows "0"
        // in each row.
        textScore1.text = (((object)RuntimeServices.op_Addition(score1, string.Empty)) as string);
        textScore2.text = (((object)RuntimeServices.op_Addition(score2, string.Empty)) as string);
        textScore3.text = (((object)RuntimeServices.op_Addition(score3, string.Empty)) as string);
        textScore4.text = (((object)RuntimeServices.op_Addition(score4, string.Empty)) as string);
        textScore5.text = (((object)RuntimeServices.op_Addition(score5, string.Empty)) as string);
        // Every row is hidden first: alpha 0 is fully transparent, and the r, g and b values stay
        // as they were.
        int imageOneAlpha = 0;
        Color imageOneColor = imageOne.color;
        // Color is a struct, so the changed colour has to be assigned back to the Image; changing
        // the local copy alone would not affect it.
        imageOne.color = imageOneColor = new Color(imageOneColor.r, imageOneColor.g, imageOneColor.b, imageOneAlpha);
        int imageTwoAlpha = 0;
        Color imageTwoColor = imageTwo.color;
        imageTwo.color = imageTwoColor = new Color(imageTwoColor.r, imageTwoColor.g, imageTwoColor.b, imageTwoAlpha);
        int imageThreeAlpha = 0;
        Color imageThreeColor = imageThree.color;
        imageThree.color = imageThreeColor = new Color(imageThreeColor.r, imageThreeColor.g, imageThreeColor.b, imageThreeAlpha);
        int imageFourAlpha = 0;
        Color imageFourColor = imageFour.color;
        imageFour.color = imageFourColor = new Color(imageFourColor.r, imageFourColor.g, imageFourColor.b, imageFourAlpha);
        int imageFiveAlpha = 0;
        Color imageFiveColor = imageFive.color;
        imageFive.color = imageFiveColor = new Color(imageFiveColor.r, imageFiveColor.g, imageFiveColor.b, imageFiveAlpha);
        int textScore1Alpha = 0;
        Color textScore1Color = textScore1.color;
        textScore1.color = textScore1Color = new Color(textScore1Color.r, textScore1Color.g, textScore1Color.b, textScore1Alpha);
        int textScore2Alpha = 0;
        Color textScore2Color = textScore2.color;
        textScore2.color = textScore2Color = new Color(textScore2Color.r, textScore2Color.g, textScore2Color.b, textScore2Alpha);
        int textScore3Alpha = 0;
        Color textScore3Color = textScore3.color;
        textScore3.color = textScore3Color = new Color(textScore3Color.r, textScore3Color.g, textScore3Color.b, textScore3Alpha);
        int textScore4Alpha = 0;
        Color textScore4Color = textScore4.color;
        textScore4.color = textScore4Color = new Color(textScore4Color.r, textScore4Color.g, textScore4Color.b, textScore4Alpha);
        int textScore5Alpha = 0;
        Color textScore5Color = textScore5.color;
        textScore5.color = textScore5Color = new Color(textScore5Color.r, textScore5Color.g, textScore5Color.b, textScore5Alpha);
        // A row becomes visible only when its bird id is nonzero, so empty rows stay transparent
        // even though their text has been set.
        if (birdScore1 != 0)
        {
            // Color channels run from 0 to 1, so an alpha of 1 means fully opaque.
            int imageOneShownAlpha = 1;
            Color imageOneShownColor = imageOne.color;
            imageOne.color = imageOneShownColor = new Color(imageOneShownColor.r, imageOneShownColor.g, imageOneShownColor.b, imageOneShownAlpha);
            int textScore1ShownAlpha = 1;
            Color textScore1ShownColor = textScore1.color;
            textScore1.color = textScore1ShownColor = new Color(textScore1ShownColor.r, textScore1ShownColor.g, textScore1ShownColor.b, textScore1ShownAlpha);
            // A nonzero id outside 1 to 6 makes the row visible but leaves whatever sprite the
            // Image already had.
            if (birdScore1 == 1)
            {
                imageOne.sprite = spriteBlue;
            }
            else
            {
                if (birdScore1 == 2)
                {
                    imageOne.sprite = spriteRed;
                }
                else
                {
                    if (birdScore1 == 3)
                    {
                        imageOne.sprite = spritePurple;
                    }
                    else
                    {
                        if (birdScore1 == 4)
                        {
                            imageOne.sprite = spriteBrown;
                        }
                        else
                        {
                            if (birdScore1 == 5)
                            {
                                imageOne.sprite = spriteGreen;
                            }
                            else
                            {
                                if (birdScore1 == 6)
                                {
                                    imageOne.sprite = spriteBlack;
                                }
                                else
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
        }
        // Row two follows the same rule as row one, using birdScore2.
        if (birdScore2 != 0)
        {
            int imageTwoShownAlpha = 1;
            Color imageTwoShownColor = imageTwo.color;
            imageTwo.color = imageTwoShownColor = new Color(imageTwoShownColor.r, imageTwoShownColor.g, imageTwoShownColor.b, imageTwoShownAlpha);
            int textScore2ShownAlpha = 1;
            Color textScore2ShownColor = textScore2.color;
            textScore2.color = textScore2ShownColor = new Color(textScore2ShownColor.r, textScore2ShownColor.g, textScore2ShownColor.b, textScore2ShownAlpha);
            if (birdScore2 == 1)
            {
                imageTwo.sprite = spriteBlue;
            }
            else
            {
                if (birdScore2 == 2)
                {
                    imageTwo.sprite = spriteRed;
                }
                else
                {
                    if (birdScore2 == 3)
                    {
                        imageTwo.sprite = spritePurple;
                    }
                    else
                    {
                        if (birdScore2 == 4)
                        {
                            imageTwo.sprite = spriteBrown;
                        }
                        else
                        {
                            if (birdScore2 == 5)
                            {
                                imageTwo.sprite = spriteGreen;
                            }
                            else
                            {
                                if (birdScore2 == 6)
                                {
                                    imageTwo.sprite = spriteBlack;
                                }
                                else
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
        }
        // Row three follows the same rule, using birdScore3.
        if (birdScore3 != 0)
        {
            int imageThreeShownAlpha = 1;
            Color imageThreeShownColor = imageThree.color;
            imageThree.color = imageThreeShownColor = new Color(imageThreeShownColor.r, imageThreeShownColor.g, imageThreeShownColor.b, imageThreeShownAlpha);
            int textScore3ShownAlpha = 1;
            Color textScore3ShownColor = textScore3.color;
            textScore3.color = textScore3ShownColor = new Color(textScore3ShownColor.r, textScore3ShownColor.g, textScore3ShownColor.b, textScore3ShownAlpha);
            if (birdScore3 == 1)
            {
                imageThree.sprite = spriteBlue;
            }
            else
            {
                if (birdScore3 == 2)
                {
                    imageThree.sprite = spriteRed;
                }
                else
                {
                    if (birdScore3 == 3)
                    {
                        imageThree.sprite = spritePurple;
                    }
                    else
                    {
                        if (birdScore3 == 4)
                        {
                            imageThree.sprite = spriteBrown;
                        }
                        else
                        {
                            if (birdScore3 == 5)
                            {
                                imageThree.sprite = spriteGreen;
                            }
                            else
                            {
                                if (birdScore3 == 6)
                                {
                                    imageThree.sprite = spriteBlack;
                                }
                                else
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
        }
        // Row four follows the same rule, using birdScore4.
        if (birdScore4 != 0)
        {
            int imageFourShownAlpha = 1;
            Color imageFourShownColor = imageFour.color;
            imageFour.color = imageFourShownColor = new Color(imageFourShownColor.r, imageFourShownColor.g, imageFourShownColor.b, imageFourShownAlpha);
            int textScore4ShownAlpha = 1;
            Color textScore4ShownColor = textScore4.color;
            textScore4.color = textScore4ShownColor = new Color(textScore4ShownColor.r, textScore4ShownColor.g, textScore4ShownColor.b, textScore4ShownAlpha);
            if (birdScore4 == 1)
            {
                imageFour.sprite = spriteBlue;
            }
            else
            {
                if (birdScore4 == 2)
                {
                    imageFour.sprite = spriteRed;
                }
                else
                {
                    if (birdScore4 == 3)
                    {
                        imageFour.sprite = spritePurple;
                    }
                    else
                    {
                        if (birdScore4 == 4)
                        {
                            imageFour.sprite = spriteBrown;
                        }
                        else
                        {
                            if (birdScore4 == 5)
                            {
                                imageFour.sprite = spriteGreen;
                            }
                            else
                            {
                                if (birdScore4 == 6)
                                {
                                    imageFour.sprite = spriteBlack;
                                }
                                else
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
        }
        // Row five follows the same rule, using birdScore5.
        if (birdScore5 != 0)
        {
            int imageFiveShownAlpha = 1;
            Color imageFiveShownColor = imageFive.color;
            imageFive.color = imageFiveShownColor = new Color(imageFiveShownColor.r, imageFiveShownColor.g, imageFiveShownColor.b, imageFiveShownAlpha);
            int textScore5ShownAlpha = 1;
            Color textScore5ShownColor = textScore5.color;
            textScore5.color = textScore5ShownColor = new Color(textScore5ShownColor.r, textScore5ShownColor.g, textScore5ShownColor.b, textScore5ShownAlpha);
            if (birdScore5 == 1)
            {
                imageFive.sprite = spriteBlue;
            }
            else
            {
                if (birdScore5 == 2)
                {
                    imageFive.sprite = spriteRed;
                }
                else
                {
                    if (birdScore5 == 3)
                    {
                        imageFive.sprite = spritePurple;
                    }
                    else
                    {
                        if (birdScore5 == 4)
                        {
                            imageFive.sprite = spriteBrown;
                        }
                        else
                        {
                            if (birdScore5 == 5)
                            {
                                imageFive.sprite = spriteGreen;
                            }
                            else
                            {
                                if (birdScore5 == 6)
                                {
                                    imageFive.sprite = spriteBlack;
                                }
                                else
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
        }
    }
    public virtual void Update() {}
    /// <summary>
    /// passaro is stored next to the score as that row's bird id; it is the same id the Start
    /// method above uses to pick the sprite.
    /// </summary>
    public static int setScoreIfPassed(int novoScore, int passaro)
    {
        int colocacao = default(int);
        // The result stays 0 when the score fails every place test, and in that case nothing is
        // written.
        colocacao = 0;
        // Only a score strictly greater than first place takes place 1; a score equal to score1
        // goes to the next branch and lands at place 2, below the existing entry.
        if (novoScore > score1)
        {
            // Each stored row moves down one place, the old fifth entry is dropped, and the bird
            // ids move with their scores. The values are read from the static fields, so the order
            // of these writes does not change the result.
            PlayerPrefs.SetInt("score5", score4);
            PlayerPrefs.SetInt("score4", score3);
            PlayerPrefs.SetInt("score3", score2);
            PlayerPrefs.SetInt("score2", score1);
            PlayerPrefs.SetInt("score1", novoScore);
            PlayerPrefs.SetInt("birdScore5", birdScore4);
            PlayerPrefs.SetInt("birdScore4", birdScore3);
            PlayerPrefs.SetInt("birdScore3", birdScore2);
            PlayerPrefs.SetInt("birdScore2", birdScore1);
            PlayerPrefs.SetInt("birdScore1", passaro);
            colocacao = 1;
        }
        else
        {
            // This point is reached only when novoScore <= score1. The equality test means a tie
            // with a place is inserted just below it. For example, with the table 900, 700, 500,
            // 300, 100, a score of 700 fails this test (it is not greater than 700 and not equal
            // to 900), and the next branch stores it at place 3.
            if (novoScore > score2 || novoScore == score1)
            {
                PlayerPrefs.SetInt("score5", score4);
                PlayerPrefs.SetInt("score4", score3);
                PlayerPrefs.SetInt("score3", score2);
                PlayerPrefs.SetInt("score2", novoScore);
                PlayerPrefs.SetInt("birdScore5", birdScore4);
                PlayerPrefs.SetInt("birdScore4", birdScore3);
                PlayerPrefs.SetInt("birdScore3", birdScore2);
                PlayerPrefs.SetInt("birdScore2", passaro);
                colocacao = 2;
            }
            else
            {
                // With the table 900, 700, 500, 300, 100, a new score of 600 passes this test and
                // becomes place 3, so the table is stored as 900, 700, 600, 500, 300.
                if (novoScore > score3 || novoScore == score2)
                {
                    PlayerPrefs.SetInt("score5", score4);
                    PlayerPrefs.SetInt("score4", score3);
                    PlayerPrefs.SetInt("score3", novoScore);
                    PlayerPrefs.SetInt("birdScore5", birdScore4);
                    PlayerPrefs.SetInt("birdScore4", birdScore3);
                    PlayerPrefs.SetInt("birdScore3", passaro);
                    colocacao = 3;
                }
                else
                {
                    if (novoScore > score4 || novoScore == score3)
                    {
                        PlayerPrefs.SetInt("score5", score4);
                        PlayerPrefs.SetInt("score4", novoScore);
                        PlayerPrefs.SetInt("birdScore5", birdScore4);
                        PlayerPrefs.SetInt("birdScore4", passaro);
                        colocacao = 4;
                    }
                    else
                    {
                        // On an empty table (all zeros), a score of 0 fails the first test (0 >
                        // 0), but the tie with score1 puts it at place 2.
                        if (novoScore > score5 || novoScore == score4)
                        {
                            PlayerPrefs.SetInt("score5", novoScore);
                            PlayerPrefs.SetInt("birdScore5", passaro);
                            colocacao = 5;
                        }
                        else
                        {
                        }
                    }
                }
            }
        }
        // Storage now holds the new table but the static fields still hold the old one, so a
        // second call made without atualizarTodos compares against old values.
        return colocacao;
    }
    public static void atualizarTodos()
    {
        // Missing keys load as 0, so an empty table gives zero scores with bird id 0, and every
        // row stays hidden.
        score1 = PlayerPrefs.GetInt("score1");
        score2 = PlayerPrefs.GetInt("score2");
        score3 = PlayerPrefs.GetInt("score3");
        score4 = PlayerPrefs.GetInt("score4");
        score5 = PlayerPrefs.GetInt("score5");
        birdScore1 = PlayerPrefs.GetInt("birdScore1");
        birdScore2 = PlayerPrefs.GetInt("birdScore2");
        birdScore3 = PlayerPrefs.GetInt("birdScore3");
        birdScore4 = PlayerPrefs.GetInt("birdScore4");
        birdScore5 = PlayerPrefs.GetInt("birdScore5");
    }
    public static void apagarTodos()
    {
        // Only the stored keys are cleared; the static fields keep their values until
        // atualizarTodos runs.
        PlayerPrefs.SetInt("score5", 0);
        PlayerPrefs.SetInt("score4", 0);
        PlayerPrefs.SetInt("score3", 0);
        PlayerPrefs.SetInt("score2", 0);
        PlayerPrefs.SetInt("score1", 0);
        PlayerPrefs.SetInt("birdScore5", 0);
        PlayerPrefs.SetInt("birdScore4", 0);
        PlayerPrefs.SetInt("birdScore3", 0);
        PlayerPrefs.SetInt("birdScore2", 0);
        PlayerPrefs.SetInt("birdScore1", 0);
    }
    public virtual void Main() {}
}
