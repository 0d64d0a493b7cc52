/*
 * Holds parameterless static methods, each marked with Unity's Preserve attribute, that reference
 * the bool conversion, equality and inequality operators of UnityEngine.Object. Each method name
 * joins a CalriRix type name with an operator name. Each body sets up default (null) operands and
 * applies the operator directly. It then builds a StaticFunctionInvoker whose type arguments match
 * that operator's signature, and calls its Invoke with and without the operands. The methods share
 * no state, read no input, return nothing and need no call order, and the partial class lets the
 * same AotStubs type span several files.
 */
using System;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [Preserve]
    public partial class AotStubs
    {
		/// <summary>
		/// Unity's Preserve attribute keeps this method from being removed by managed code
		/// stripping even though nothing in this file calls it; the attribute on the class does the
		/// same for the type itself.
		/// </summary>
		[Preserve]
		public static void CalriRix_OAuthLoginMenu_op_Implicit()
		{
			// a0 takes the default of a reference type, so it is null; every stub here starts from
			// null operands and never touches a live object.
			UnityEngine.Object a0 = default;
			// The cast calls the bool operator that UnityEngine.Object declares, which yields
			// false for null (and, by Unity's rules, for a destroyed object), so r is false in
			// this trace.
			bool r = (bool)a0;
			// The type arguments mirror the operator's signature, one Object parameter and a bool
			// result; the only constructor argument is null.
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Invoke is called once with a null first argument followed by the operand and once
			// with only the null, so both argument shapes are referenced for this invoker type.
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		/// <summary>
		/// Although the name carries OAuthLoginMenu, the body names only UnityEngine.Object, the
		/// type that declares the operator; every stub in the file follows this pattern.
		/// </summary>
		[Preserve]
		public static void CalriRix_OAuthLoginMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			// With both operands null, Unity's overloaded == returns true; that operator also
			// treats a destroyed object as equal to null, unlike a plain reference check.
			bool r = a0 == a1;
			// Three type arguments here: the two Object operands of == followed by its bool
			// result.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Both operands go in after the null, matching the two-parameter shape given by the
			// type arguments.
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_OAuthLoginMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			// Two null operands make Unity's != return false, the negation of the true produced by
			// the equality stub above.
			bool r = a0 != a1;
			// The invoker type is identical to the equality stub's, since == and != share the same
			// signature.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		/// <summary>
		/// Each further CalriRix name repeats the same three stubs in the same order: conversion to
		/// bool, then ==, then !=.
		/// </summary>
		[Preserve]
		public static void CalriRix_RegistrationMenu_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// Same trace as before: null converts to false through UnityEngine.Object's operator.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_RegistrationMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			// Null compared with null gives true under Unity's ==.
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_RegistrationMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			// Null against null gives false under Unity's !=.
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_AgeGateMenu_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// The conversion stub for AgeGateMenu uses the same Object operand and bool result as
			// the ones above.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_AgeGateMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			// Two Object parameters plus a bool result, the same signature as every equality stub
			// in the file.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_AgeGateMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ClientCredentials_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// For ClientCredentials too, the operand is typed UnityEngine.Object, not the named
			// type, so the cast resolves to the base operator.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ClientCredentials_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ClientCredentials_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			// Inequality again resolves to the UnityEngine.Object operator; with default operands
			// r is false.
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_CodeRedeemMenu_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// CodeRedeemMenu's conversion stub mirrors the others exactly; only the method name
			// differs.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_CodeRedeemMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_CodeRedeemMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// The single-Object-plus-bool invoker built in conversion stubs differs from this
			// two-Object invoker, so both generic shapes appear throughout the file.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ExamplesMainMenu_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// ExamplesMainMenu follows the same order: conversion first, then the two comparison
			// operators.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ExamplesMainMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ExamplesMainMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_CalriRixSDKManager_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// The CalriRixSDKManager stubs keep the same bodies; a name alone changes no operator
			// that is referenced.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_CalriRixSDKManager_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			// Equality on two defaults yields true, as in every other equality stub.
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_CalriRixSDKManager_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SceneLoader_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// SceneLoader's conversion stub again evaluates null to false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SceneLoader_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SceneLoader_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// Inequality with two null operands yields false.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ChallengeMenu_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// ChallengeMenu repeats the triple; renaming or removing a stub here affects only that
			// method, since no stub calls another.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ChallengeMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ChallengeMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// Inequality stubs share the invoker type of their equality pair, so each triple
			// builds just two distinct invoker shapes.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ChangeSocialPresencePanel_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// ChangeSocialPresencePanel's conversion stub: null converts to false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ChangeSocialPresencePanel_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_ChangeSocialPresencePanel_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// Same != trace: two nulls compare unequal as false.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendChat_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// FriendChat's conversion stub follows the same single-operand pattern.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendChat_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendChat_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// Both operands default to null, so != gives false.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendTile_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// FriendTile's conversion stub converts the null operand to false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendTile_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendTile_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendTileHeader_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// FriendTileHeader repeats the triple unchanged apart from its name.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendTileHeader_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_FriendTileHeader_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// != on two nulls is false here as well.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SendFriendRequestPanel_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// SendFriendRequestPanel's conversion stub converts null to false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SendFriendRequestPanel_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SendFriendRequestPanel_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialBust_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// SocialBust's stubs keep the same three bodies.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialBust_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialBust_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// Inequality of two defaults gives false.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialManager_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// SocialManager's conversion stub converts null to false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialManager_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialManager_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialMenu_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// SocialMenu's conversion stub follows the same pattern.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialMenu_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialMenu_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// != on two null operands returns false.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialPanel_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// SocialPanel's conversion stub: null gives false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialPanel_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_SocialPanel_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_TorrinexWandsManager_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// TorrinexWandsManager's conversion stub is built like all the earlier ones.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_TorrinexWandsManager_op_Equality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 == a1;
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		[Preserve]
		public static void CalriRix_TorrinexWandsManager_op_Inequality()
		{
			UnityEngine.Object a0 = default;
			UnityEngine.Object a1 = default;
			bool r = a0 != a1;
			// The last inequality stub in the file; with two nulls r is false.
			var v = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			v.Invoke(null,a0,a1);
			v.Invoke(null);
		}

		/// <summary>
		/// SelectableTabNavigation has only the bool conversion stub here, not the full triple of
		/// the earlier names.
		/// </summary>
		[Preserve]
		public static void CalriRix_SelectableTabNavigation_op_Implicit()
		{
			UnityEngine.Object a0 = default;
			// As in every conversion stub, the null operand converts to false.
			bool r = (bool)a0;
			var v = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			v.Invoke(null,a0);
			// The one-argument call closes the file's last stub; like the others, it passes only
			// the null.
			v.Invoke(null);
		}
    }
}
