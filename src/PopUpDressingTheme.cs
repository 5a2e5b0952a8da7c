/*
 * Names the visual themes a pop-up can be dressed in, from error and loading to promotion.
 */
using UnityEngine;

public enum PopUpDressingTheme
{
    ERROR,
    LOADING,
    GENERIC_SMALL_POPUP,
    GENERIC_LARGE_POPUP,
    LOVE_PROMPT,
    RATE_PROMPT_YES,
    RATE_PROMPT_NO,
	GENERIC_SMALL_ONLY_TITLE_POPUP,
    POSITIV_LARGE_POPUP,
    NOT_ENOUGH_CURRENCY_POPUP,
	APP_UPDATE_POPUP,
	AWARD_POPUP,
	PROMOTION_POPUP
}
