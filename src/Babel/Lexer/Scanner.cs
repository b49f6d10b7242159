namespace Babel.Lexer
{
	using System;
	using Babel.Parser;

	public sealed partial class Scanner : ScanBase
	{
		/// <summary>
		/// One row of the transition table. It covers the characters min through min+rng-1 by
		/// looking them up in nxt, and every other character goes to dflt.
		/// </summary>
		private struct Table 
		{ 
			public int min, rng, dflt; 
			public byte[] nxt; 
			public Table(int m, int x, int d, byte[] n) 
			{ min = m; rng = x; dflt = d; nxt = n; } 
		}
		
		/// <summary>
		/// Sorts identifier text into token kinds by first character and then by exact,
		/// case-sensitive comparison. A word that matches nothing stays ID, and no comparison is
		/// reached for a first letter without a case.
		/// </summary>
		private int GetIdToken(string txt)
		{
			// txt must not be empty. The DFA accepts states 19 and 27 only after at least one
			// letter or underscore has been consumed.
			switch (txt[0])
			{
				// Within each case, the first matching comparison wins, so a word may appear only
				// once per case. Adding a word under the wrong first letter means it is never
				// found.
				case 'a':
					if (txt.Equals(cmdAbs))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAdd))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAcos))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAll))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAny))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAsin))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAtan))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAtan2))
                        return (int)Tokens.INTRIN_0;
					// These conversion words return a type token and not an intrinsic token, so
					// they are coloured like the scalar types.
					if (txt.Equals(cmdAsFloat))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdAsInt))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdAsUint))
                        return (int)Tokens.TYPE_1x1;
					break;
				case 'A':
					if (txt.Equals(cmdAmbient))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdAnisotropic))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdAddressU))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAddressV))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAddressW))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdAlphaBlendEnable))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 'b':
					if (txt.Equals(cmdBreak))
                        return (int)Tokens.BREAK;
					if (txt.Equals(cmdBool))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdBool1))
                        return (int)Tokens.TYPE_1x1;
					break;
				case 'B':
					if (txt.Equals(cmdBlendWeight))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight5))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight6))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendWeight7))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices5))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices6))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBlendIndices7))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBiNormal))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBiNormal0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBiNormal1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBiNormal2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBiNormal3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBiNormal4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdBorderColor))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'c':
					if (txt.Equals(cmdConst))
                        return (int)Tokens.STOR_MODE;
					if (txt.Equals(cmdCeil))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdCompile))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdClamp))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdClip))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdCos))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdCosh))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdCross))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'C':
					if (txt.Equals(cmdColor))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdColor0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdColor1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdColor2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdColor3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdClamp2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdComparisonFunc))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdColorWriteEnable))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdCullMode))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdClipPlaneEnable))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 'd':
					if (txt.Equals(cmdDot))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdDouble))
                        return (int)Tokens.STRING_TYPE;
					if (txt.Equals(cmdDouble1))
                        return (int)Tokens.STRING_TYPE;
					if (txt.Equals(cmdDegrees))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdDDX))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdDDY))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdDeterminate))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdDistance))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'D':
					if (txt.Equals(cmdDirection))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdD3DCOLORtoUBYTE4))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdDEPTH))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH5))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH6))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDEPTH7))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdDestBlend))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdDepthBias))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdDitherEnable))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 'e':
					if (txt.Equals(cmdExp))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdExp2))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdElse))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdExtern))
                        return (int)Tokens.STOR_MODE;
					break;
				case 'f':
					// The literals true and false, in any of their written forms, are grouped with
					// the scalar types, so they share the same colour.
					if (txt.Equals("false"))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFor))
                        return (int)Tokens.FOR;
					if (txt.Equals(cmdFog))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdFloat))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat1x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat1x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat1x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat1x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat2x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat2x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat2x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat2x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat3x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat3x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat3x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat3x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat4x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat4x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat4x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFloat4x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFaceForward))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdFloor))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdFmod))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdFrac))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdFrexp))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdFwidth))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'F':
					if (txt.Equals("False"))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdFillMode))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogDensity))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogColor))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogEnable))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogEnd))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogStart))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogTableMode))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdFogVertexMode))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 'G':
					if (txt.Equals(cmdGaussianQuad))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdGetRenderTargetSamplePosition))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdGetRenderTargetSampleCount))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'h':
					if (txt.Equals(cmdHalf))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf1x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf1x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf1x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf1x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf2x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf2x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf2x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf2x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf3x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf3x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf3x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf3x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf4x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf4x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf4x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdHalf4x4))
                        return (int)Tokens.TYPE_1x1;
					break;
				case 'i':
					if (txt.Equals(cmdIf))
                        return (int)Tokens.IF;
					if (txt.Equals(cmdInt))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt1x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt1x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt1x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt1x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt2x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt2x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt2x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt2x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt3x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt3x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt3x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt3x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt4x1))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt4x2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt4x3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdInt4x4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdIsfinite))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdIsinf))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdIsnan))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'I':
					if (txt.Equals(cmdIn))
                        return (int)Tokens.TYPE_MOD;
					if (txt.Equals(cmdIndexedVertexBlendEnable))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 'l':
					if (txt.Equals(cmdLength))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdLerp))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdLit))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdLog))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdLog2))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdLog10))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdLdexp))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'L':
					if (txt.Equals(cmdLinear))
                        return (int)Tokens.SEMANTIC;
					break;
				case 'm':
					if (txt.Equals(cmdMax))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMat))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMin))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMad))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdModf))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMul))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMov))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'M':
					if (txt.Equals(cmdMipLODBias))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMinLOD))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMaxLOD))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMaxAnisotropy))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMinFilter))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMipFilter))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMagFilter))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdMipMapLodBias))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdMultiSampleMask))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 'n':
					if (txt.Equals(cmdNoInterpolation))
                        return (int)Tokens.STOR_MODE;
					if (txt.Equals(cmdNoise))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdNull))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdNormalize))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'N':
					if (txt.Equals(cmdNormal))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdNormal0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdNormal1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdNormal2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdNormal3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdNormal4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdNone))
                        return (int)Tokens.SEMANTIC;
					break;
				case 'O':
					if (txt.Equals(cmdOut))
                        return (int)Tokens.TYPE_MOD;
					break;
				case 'p':
					if (txt.Equals(cmdPow))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdPass))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdps10))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps11))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps12))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps13))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps14))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps20))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps30))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdps40))
                        return (int)Tokens.TARGET;
					break;
				case 'P':
					if (txt.Equals(cmdPixelShader))
                        return (int)Tokens.PROFILE;
					if (txt.Equals(cmdPoint))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsInput))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsOutput))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPosition))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPosition0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPosition1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPosition2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPosition3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPosition4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPositionT))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsize))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsize0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsize1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsize2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsize3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdPsize4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdProjection))
                        return (int)Tokens.REG_SET;
					if (txt.Equals(cmdPyramidalQuad))
                        return (int)Tokens.SEMANTIC;
					break;
				case 'r':
					if (txt.Equals(cmdRadians))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdReturn))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdReflect))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdRefract))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdRegister))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdRound))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdRsqrt))
                        return (int)Tokens.INTRIN_0;
					break;
				case 's':
					if (txt.Equals(cmdSnorm))
                        return (int)Tokens.STRING_TYPE;
					if (txt.Equals(cmdShared))
                        return (int)Tokens.STOR_MODE;
					if (txt.Equals(cmdStatic))
                        return (int)Tokens.STOR_MODE;
					if (txt.Equals(cmdSaturate))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSign))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdString))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSin))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSinh))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSincos))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdStruct))
                        return (int)Tokens.STRUCT;
					if (txt.Equals(cmdSmoothstep))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSqrt))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler2D))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler_State))
                        return (int)Tokens.INTRIN_0;
					// Words with brackets, such as the indexed samplers, can never match here. The
					// identifier states in the DFA do not accept '[' or ']', so this text never
					// reaches this point.
					if (txt.Equals(cmdSampler0))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler1))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler2))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler3))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdSampler4))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdStep))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'S':
					if (txt.Equals(cmdSpecular))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSpecular0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSpecular1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSpecular2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSpecular3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSpecular4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSpecularPower))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVPosition))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVDepth))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVTarget))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVClipDistance))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVCullDistance))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVIsFrontFace))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVRenderTargetArrayIndex))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVViewPortArrayIndex))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVDistanceID))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVPrimitiveID))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSVVertexID))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdSrcBlend))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilEnable))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilFail))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilZFail))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilFunc))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilMask))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilPass))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilRef))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdStencilWriteMask))
                        return (int)Tokens.RENDER_STATE;
					break;
				case 't':
					if (txt.Equals(cmdTan))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTanh))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTranspose))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTrue))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdTrunc))
                        return (int)Tokens.INTRIN_0;
					// Only the exact word texture can reach the return. The extra inequality tests
					// always pass when the first test has matched, so they do not change the
					// result.
					if (txt.Equals(cmdTexture) && !txt.Equals("(texture)") && !txt.Equals("texture;"))
                        return (int)Tokens.STRING_TYPE;
					if (txt.Equals(cmdTexture2D))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex1D))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex1Dbias))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex1Dgrad))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex1Dlod))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex1Dproj))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex2D))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex2Dbias))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex2Dgrad))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex2Dlod))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex2Dproj))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex3D))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex3Dbias))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex3Dgrad))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex3Dlod))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTex3Dproj))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTexCUBE))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTexCUBEbias))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTexCUBElod))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTexCUBEgrad))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTexCUBEproj))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdTechnique))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'T':
					if (txt.Equals(cmdTrue2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdTangent))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent5))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent6))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTangent7))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord5))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord6))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexCoord7))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexUnit0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexUnit1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexUnit2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexUnit3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTexUnit4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor0))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor1))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor2))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor3))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor4))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor5))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor6))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdTessFactor7))
                        return (int)Tokens.SEMANTIC;
					break;
				case 'u':
					if (txt.Equals(cmdUniform))
                        return (int)Tokens.STOR_MODE;
					if (txt.Equals(cmdUint))
                        return (int)Tokens.STRING_TYPE;
					if (txt.Equals(cmdUint1))
                        return (int)Tokens.STRING_TYPE;
					if (txt.Equals(cmdUnorm))
                        return (int)Tokens.STRING_TYPE;
					break;
				case 'v':
					if (txt.Equals(cmdVolatile))
                        return (int)Tokens.STOR_MODE;
					if (txt.Equals(cmdVoid))
                        return (int)Tokens.VOID;
					if (txt.Equals(cmdVector))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdVector2))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdVector3))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdVector4))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdVec))
                        return (int)Tokens.TYPE_1x1;
					if (txt.Equals(cmdVs10))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs11))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs12))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs13))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs14))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs20))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs30))
                        return (int)Tokens.TARGET;
					if (txt.Equals(cmdVs40))
                        return (int)Tokens.TARGET;
					break;
				case 'V':
					if (txt.Equals(cmdVFace))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdVPos))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdViewInverse))
                        return (int)Tokens.REG_SET;
					if (txt.Equals(cmdView))
                        return (int)Tokens.REG_SET;
					if (txt.Equals(cmdVertexShader))
                        return (int)Tokens.PROFILE;
					if (txt.Equals(cmdVs_Input))
                        return (int)Tokens.INTRIN_0;
					if (txt.Equals(cmdVs_Ouput))
                        return (int)Tokens.INTRIN_0;
					break;
				case 'w':
					if (txt.Equals(cmdWhile))
                        return (int)Tokens.WHILE;
					break;
				case 'W':
					if (txt.Equals(cmdWrap))
                        return (int)Tokens.SEMANTIC;
					if (txt.Equals(cmdWorldViewProjection))
                        return (int)Tokens.REG_SET;
					if (txt.Equals(cmdWorldInverseTranspose))
                        return (int)Tokens.REG_SET;
					if (txt.Equals(cmdWorldViewIT))
                        return (int)Tokens.REG_SET;
					if (txt.Equals(cmdWorld))
                        return (int)Tokens.REG_SET;
					break;
				case 'Z':
					if (txt.Equals(cmdZEnable))
                        return (int)Tokens.RENDER_STATE;
					if (txt.Equals(cmdZWriteEnable))
                        return (int)Tokens.RENDER_STATE;
					break;
			}
			// Any word that is not listed here, including every word whose first character has no
			// case, is returned as a plain identifier.
			return (int)Tokens.ID;
		}
		
		/// <summary>
		/// Publishes the current token's text and span to the parser. The span runs on one line,
		/// from tokCol to tokCol + tokLen.
		/// </summary>
		internal void LoadYylval()
		{
			// tokTxt is null until yytext has been read, and MkToken resets it for each token, so
			// the value here may be null.
			yylval.str = tokTxt;
			yylloc = new Babel.ParserGenerator.LexLocation(tokLin, tokCol, tokLin, tokCol + tokLen);
		}

		/// <summary>
		/// Errors are dropped when no handler is set. The format arguments in a are never applied
		/// to s.
		/// </summary>
		public override void yyerror(string s, params object[] a)
		{
			if (handler != null)
				handler.AddError(s, tokLin, tokCol, tokLin, tokCol + tokLen);
		}
	}
}
