/*
 * Splits source text into token codes with a table-driven automaton. Scan moves through the states
 * in NxS one character at a time, using GetChr and NextState, and turns the accepting state it
 * stops in into a token code. Input comes from a ScanBuff: either a StringBuff over a string
 * passed to SetSource, or a StreamBuff over a byte stream passed to the constructor. The two start
 * conditions, INITIAL and COMMENT, choose the automaton's start state through startState, and
 * BEGIN switches between them so comment text can continue across successive calls. GetNext
 * carries the start condition in and out through scOrd, while yylex skips tokens the parser does
 * not take.
 */
namespace Babel.Lexer
{
	using System;
	using System.IO;
	using System.Collections.Generic;
    using Babel.Parser;

    public sealed partial class Scanner : ScanBase
    {
        /// <summary>
        /// States numbered up to maxAccept are accepting. When a run ends in a higher-numbered
        /// state, Scan throws the match away and starts again.
        /// </summary>
        const int maxAccept = 48;
        /// <summary>
        /// This is the start state for INITIAL, and it lies above maxAccept, so it is never
        /// accepting. Many NxS rows use it as their default, so in INITIAL an unmatched character
        /// leads back here, which Scan reads as the end of the current token.
        /// </summary>
        const int initial = 49;
        const int eofNum = 0;
        /// <summary>
        /// Start condition ordinals. They index startState and are the values that BEGIN,
        /// yy_push_state and YY_START take and return.
        /// </summary>
        const int INITIAL = 0;
        const int COMMENT = 1;
        /// <summary>
        /// Each constant holds one exact spelling. Spellings that differ only in case, such as
        /// cmdTrue and cmdTrue2 or cmdClamp and cmdCLAMP, are separate constants because C# string
        /// comparison is case-sensitive.
        /// </summary>
        const string cmdAbs = "abs";
        const string cmdAdd = "add";
        const string cmdAcos = "acos";
        const string cmdAll = "all";
        const string cmdAny = "any";
        const string cmdAsin = "asin";
        const string cmdAtan = "atan";
        const string cmdAtan2 = "atan2";
        const string cmdAsFloat = "asfloat";
        const string cmdAsInt = "asint";
        const string cmdAsUint = "asuint";
        const string cmdAmbient = "AMBIENT";
        const string cmdAnisotropic = "ANISOTROPIC";
        const string cmdAddressU = "AddressU";
        const string cmdAddressV = "AddressV";
        const string cmdAddressW = "AddressW";
        const string cmdBreak = "break";
        const string cmdBool = "bool";
        const string cmdBool1 = "bool1";
        const string cmdBlendWeight = "BLENDWEIGHT";
        const string cmdBlendWeight0 = "BLENDWEIGHT0";
        const string cmdBlendWeight1 = "BLENDWEIGHT1";
        const string cmdBlendWeight2 = "BLENDWEIGHT2";
        const string cmdBlendWeight3 = "BLENDWEIGHT3";
        const string cmdBlendWeight4 = "BLENDWEIGHT4";
        const string cmdBlendWeight5 = "BLENDWEIGHT5";
        const string cmdBlendWeight6 = "BLENDWEIGHT6";
        const string cmdBlendWeight7 = "BLENDWEIGHT7";
        const string cmdBlendIndices = "BLENDINDICES";
        const string cmdBlendIndices0 = "BLENDINDICES0";
        const string cmdBlendIndices1 = "BLENDINDICES1";
        const string cmdBlendIndices2 = "BLENDINDICES2";
        const string cmdBlendIndices3 = "BLENDINDICES3";
        const string cmdBlendIndices4 = "BLENDINDICES4";
        const string cmdBlendIndices5 = "BLENDINDICES5";
        const string cmdBlendIndices6 = "BLENDINDICES6";
        const string cmdBlendIndices7 = "BLENDINDICES7";
        const string cmdBiNormal = "BINORMAL";
        const string cmdBiNormal0 = "BINORMAL0";
        const string cmdBiNormal1 = "BINORMAL1";
        const string cmdBiNormal2 = "BINORMAL2";
        const string cmdBiNormal3 = "BINORMAL3";
        const string cmdBiNormal4 = "BINORMAL4";
        const string cmdBorderColor = "BorderColor";
        const string cmdConst = "const";
        const string cmdCeil = "ceil";
        const string cmdCompile = "compile";
        const string cmdClamp = "clamp";
        const string cmdClip = "clip";
        const string cmdCos = "cos";
        const string cmdCosh = "cosh";
        const string cmdCross = "cross";
        const string cmdColor = "COLOR";
        const string cmdColor0 = "COLOR0";
        const string cmdColor1 = "COLOR1";
        const string cmdColor2 = "COLOR2";
        const string cmdColor3 = "COLOR3";
        const string cmdCLAMP = "CLAMP";
        const string cmdComparisonFunc = "ComparisonFunc";
        const string cmdCullMode = "CullMode";
        const string cmdDot = "dot";
        const string cmdDouble = "double";
        const string cmdDouble1 = "double1";
        const string cmdDegrees = "degrees";
        const string cmdDDX = "ddx";
        const string cmdDDY = "ddy";
        const string cmdDeterminant = "determinant";
        const string cmdDistance = "distance";
        const string cmdDEPTH = "DEPTH";
        const string cmdDEPTH0 = "DEPTH0";
        const string cmdDEPTH1 = "DEPTH1";
        const string cmdDEPTH2 = "DEPTH2";
        const string cmdDEPTH3 = "DEPTH3";
        const string cmdDEPTH4 = "DEPTH4";
        const string cmdDEPTH5 = "DEPTH5";
        const string cmdDEPTH6 = "DEPTH6";
        const string cmdDEPTH7 = "DEPTH7";
        const string cmdDirection = "DIRECTION";
        const string cmdD3DCOLORtoUBYTE4 = "D3DCOLORtoUBYTE4";
        const string cmdExp = "exp";
        const string cmdExp2 = "exp2";
        const string cmdElse = "else";
        const string cmdExtern = "extern";
        const string cmdFillMode = "FillMode";
        const string cmdFor = "for";
        const string cmdFog = "FOG";
        const string cmdFloat = "float";
        const string cmdFloat1 = "float1";
        const string cmdFloat2 = "float2";
        const string cmdFloat3 = "float3";
        const string cmdFloat4 = "float4";
        const string cmdFloat1x1 = "float1x1";
        const string cmdFloat1x2 = "float1x2";
        const string cmdFloat1x3 = "float1x3";
        const string cmdFloat1x4 = "float1x4";
        const string cmdFloat2x1 = "float2x1";
        const string cmdFloat2x2 = "float2x2";
        const string cmdFloat2x3 = "float2x3";
        const string cmdFloat2x4 = "float2x4";
        const string cmdFloat3x1 = "float3x1";
        const string cmdFloat3x2 = "float3x2";
        const string cmdFloat3x3 = "float3x3";
        const string cmdFloat3x4 = "float3x4";
        const string cmdFloat4x1 = "float4x1";
        const string cmdFloat4x2 = "float4x2";
        const string cmdFloat4x3 = "float4x3";
        const string cmdFloat4x4 = "float4x4";
        const string cmdFaceForward = "faceforward";
        const string cmdFloor = "floor";
        const string cmdFmod = "fmod";
        const string cmdFrac = "frac";
        const string cmdFrexp = "frexp";
        const string cmdFwidth = "fwidth";
        const string cmdGaussianQuad = "GAUSSIANQUAD";
        const string cmdGetRenderTargetSamplePosition = "GetRenderTargetSamplePosition";
        const string cmdGetRenderTargetSampleCount = "GetRenderTargetSampleCount";
        const string cmdHalf = "half";
        const string cmdHalf1 = "half1";
        const string cmdHalf2 = "half2";
        const string cmdHalf3 = "half3";
        const string cmdHalf4 = "half4";
        const string cmdHalf1x1 = "half1x1";
        const string cmdHalf1x2 = "half1x2";
        const string cmdHalf1x3 = "half1x3";
        const string cmdHalf1x4 = "half1x4";
        const string cmdHalf2x1 = "half2x1";
        const string cmdHalf2x2 = "half2x2";
        const string cmdHalf2x3 = "half2x3";
        const string cmdHalf2x4 = "half2x4";
        const string cmdHalf3x1 = "half3x1";
        const string cmdHalf3x2 = "half3x2";
        const string cmdHalf3x3 = "half3x3";
        const string cmdHalf3x4 = "half3x4";
        const string cmdHalf4x1 = "half4x1";
        const string cmdHalf4x2 = "half4x2";
        const string cmdHalf4x3 = "half4x3";
        const string cmdHalf4x4 = "half4x4";
        const string cmdIf = "if";
        const string cmdInt = "int";
        const string cmdInt1 = "int1";
        const string cmdInt1x1 = "int1x1";
        const string cmdInt1x2 = "int1x2";
        const string cmdInt1x3 = "int1x3";
        const string cmdInt1x4 = "int1x4";
        const string cmdInt2x1 = "int2x1";
        const string cmdInt2x2 = "int2x2";
        const string cmdInt2x3 = "int2x3";
        const string cmdInt2x4 = "int2x4";
        const string cmdInt3x1 = "int3x1";
        const string cmdInt3x2 = "int3x2";
        const string cmdInt3x3 = "int3x3";
        const string cmdInt3x4 = "int3x4";
        const string cmdInt4x1 = "int4x1";
        const string cmdInt4x2 = "int4x2";
        const string cmdInt4x3 = "int4x3";
        const string cmdInt4x4 = "int4x4";
        const string cmdIsfinite = "isfinite";
        const string cmdIsinf = "isinf";
        const string cmdIsnan = "isnan";
        const string cmdIn = "IN";
        const string cmdLength = "length";
        const string cmdLerp = "lerp";
        const string cmdLit = "lit";
        const string cmdLog = "log";
        const string cmdLog2 = "log2";
        const string cmdLog10 = "log10";
        const string cmdLdexp = "ldexp";
        const string cmdLinear = "LINEAR";
        const string cmdMax = "max";
        const string cmdMat = "mat";
        const string cmdMin = "min";
        const string cmdMad = "mad";
        const string cmdModf = "modf";
        const string cmdMul = "mul";
        const string cmdMov = "mov";
        const string cmdMipLODBias = "MipLODBias";
        const string cmdMinLOD = "MinLOD";
        const string cmdMaxLOD = "MaxLOD";
        const string cmdMaxAnisotropy = "MaxAnisotropy";
        const string cmdMinFilter = "MinFilter";
        const string cmdMipFilter = "MipFilter";
        const string cmdMagFilter = "MagFilter";
        const string cmdNoInterpolation = "nointerpolation";
        const string cmdNoise = "noise";
        const string cmdNull = "null";
        const string cmdNormalize = "normalize";
        const string cmdNormal = "NORMAL";
        const string cmdNormal0 = "NORMAL0";
        const string cmdNormal1 = "NORMAL1";
        const string cmdNormal2 = "NORMAL2";
        const string cmdNormal3 = "NORMAL3";
        const string cmdNormal4 = "NORMAL4";
        const string cmdNone = "NONE";
        const string cmdOut = "OUT";
        const string cmdPow = "pow";
        const string cmdPass = "pass";
        const string cmdps10 = "ps_1_0";
        const string cmdps11 = "ps_1_1";
        const string cmdps12 = "ps_1_2";
        const string cmdps13 = "ps_1_3";
        const string cmdps14 = "ps_1_4";
        const string cmdps20 = "ps_2_0";
        const string cmdps30 = "ps_3_0";
        const string cmdps40 = "ps_4_0";
        const string cmdPixelShader = "PixelShader";
        const string cmdPoint = "POINT";
        const string cmdPsInput = "PS_INPUT";
        const string cmdPsOutput = "PS_OUTPUT";
        const string cmdPosition = "POSITION";
        const string cmdPosition0 = "POSITION0";
        const string cmdPosition1 = "POSITION1";
        const string cmdPosition2 = "POSITION2";
        const string cmdPosition3 = "POSITION3";
        const string cmdPosition4 = "POSITION4";
        const string cmdPositionT = "POSITIONT";
        const string cmdPsize = "PSIZE";
        const string cmdPsize0 = "PSIZE0";
        const string cmdPsize1 = "PSIZE1";
        const string cmdPsize2 = "PSIZE2";
        const string cmdPsize3 = "PSIZE3";
        const string cmdPsize4 = "PSIZE4";
        const string cmdProjection = "PROJECTION";
        const string cmdPyramidalQuad = "PYRAMIDALQUAD";
        const string cmdRadians = "radians";
        const string cmdReturn = "return";
        const string cmdReflect = "reflect";
        const string cmdRefract = "refract";
        const string cmdRegister = "register";
        const string cmdRound = "round";
        const string cmdRsqrt = "rsqrt";
        const string cmdSnorm = "snorm";
        const string cmdShared = "shared";
        const string cmdStatic = "static";
        const string cmdSaturate = "saturate";
        const string cmdSign = "sign";
        const string cmdString = "string";
        const string cmdSin = "sin";
        const string cmdSinh = "sinh";
        const string cmdSincos = "sincos";
        const string cmdStruct = "struct";
        const string cmdSmoothstep = "smoothstep";
        const string cmdSqrt = "sqrt";
        const string cmdSampler = "sampler";
        const string cmdSampler2D = "sampler2D";
        const string cmdSampler_State = "sampler_state";
        const string cmdSampler0 = "sampler[0]";
        const string cmdSampler1 = "sampler[1]";
        const string cmdSampler2 = "sampler[2]";
        const string cmdSampler3 = "sampler[3]";
        const string cmdSampler4 = "sampler[4]";
        const string cmdStep = "step";
        const string cmdSpecular = "SPECULAR";
        const string cmdSpecular0 = "SPECULAR0";
        const string cmdSpecular1 = "SPECULAR1";
        const string cmdSpecular2 = "SPECULAR2";
        const string cmdSpecular3 = "SPECULAR3";
        const string cmdSpecular4 = "SPECULAR4";
        const string cmdSpecularPower = "SPECULARPOWER";
        const string cmdSVPosition = "SV_POSITION";
        const string cmdSVDepth = "SV_DEPTH";
        const string cmdSVTarget = "SV_TARGET";
        const string cmdSVClipDistance = "SV_CLIPDISTANCE";
        const string cmdSVCullDistance = "SV_CULLDISTANCE";
        const string cmdSVIsFrontFace = "SV_ISFRONTFACE";
        const string cmdSVRenderTargetArrayIndex = "SV_RENDERTARGETARRAYINDEX";
        const string cmdSVViewPortArrayIndex = "SV_VIEWPORTARRAYINDEX";
        const string cmdSVDistanceID = "SV_DISTANCEID";
        const string cmdSVPrimitiveID = "SV_PRIMITIVEID";
        const string cmdSVVertexID = "SV_VERTEXID";
        const string cmdTan = "tan";
        const string cmdTanh = "tanh";
        const string cmdTexture = "texture";
        const string cmdTexture2D = "texture2D";
        const string cmdTex1D = "tex1D";
        const string cmdTex1Dbias = "tex1Dbias";
        const string cmdTex1Dgrad = "tex1Dgrad";
        const string cmdTex1Dlod = "tex1Dlod";
        const string cmdTex1Dproj = "tex1Dproj";
        const string cmdTex2D = "tex2D";
        const string cmdTex2Dbias = "tex2Dbias";
        const string cmdTex2Dgrad = "tex2Dgrad";
        const string cmdTex2Dlod = "tex2Dlod";
        const string cmdTex2Dproj = "tex2Dproj";
        const string cmdTex3D = "tex3D";
        const string cmdTex3Dbias = "tex3Dbias";
        const string cmdTex3Dgrad = "tex3Dgrad";
        const string cmdTex3Dlod = "tex3Dlod";
        const string cmdTex3Dproj = "tex3Dproj";
        const string cmdTexCUBE = "texCUBE";
        const string cmdTexCUBEbias = "texCUBEbias";
        const string cmdTexCUBElod = "texCUBElod";
        const string cmdTexCUBEgrad = "texCUBEgrad";
        const string cmdTexCUBEproj = "texCUBEproj";
        const string cmdTranspose = "transpose";
        const string cmdTrue = "true";
        const string cmdTrue2 = "True";
        const string cmdTrunc = "trunc";
        const string cmdTechnique = "technique";
        const string cmdTangent = "TANGENT";
        const string cmdTangent0 = "TANGENT0";
        const string cmdTangent1 = "TANGENT1";
        const string cmdTangent2 = "TANGENT2";
        const string cmdTangent3 = "TANGENT3";
        const string cmdTangent4 = "TANGENT4";
        const string cmdTangent5 = "TANGENT5";
        const string cmdTangent6 = "TANGENT6";
        const string cmdTangent7 = "TANGENT7";
        const string cmdTexCoord = "TEXCOORD";
        const string cmdTexCoord0 = "TEXCOORD0";
        const string cmdTexCoord1 = "TEXCOORD1";
        const string cmdTexCoord2 = "TEXCOORD2";
        const string cmdTexCoord3 = "TEXCOORD3";
        const string cmdTexCoord4 = "TEXCOORD4";
        const string cmdTexCoord5 = "TEXCOORD5";
        const string cmdTexCoord6 = "TEXCOORD6";
        const string cmdTexCoord7 = "TEXCOORD7";
        const string cmdTexUnit0 = "TEXUNIT0";
        const string cmdTexUnit1 = "TEXUNIT1";
        const string cmdTexUnit2 = "TEXUNIT2";
        const string cmdTexUnit3 = "TEXUNIT3";
        const string cmdTexUnit4 = "TEXUNIT4";
        const string cmdTessFactor = "TESSFACTOR";
        const string cmdTessFactor0 = "TESSFACTOR0";
        const string cmdTessFactor1 = "TESSFACTOR1";
        const string cmdTessFactor2 = "TESSFACTOR2";
        const string cmdTessFactor3 = "TESSFACTOR3";
        const string cmdTessFactor4 = "TESSFACTOR4";
        const string cmdTessFactor5 = "TESSFACTOR5";
        const string cmdTessFactor6 = "TESSFACTOR6";
        const string cmdTessFactor7 = "TESSFACTOR7";
        const string cmdUniform = "uniform";
        const string cmdUint = "uint";
        const string cmdUint1 = "uint1";
        const string cmdUnorm = "unorm";
        const string cmdVs_Output = "VS_OUTPUT";
        const string cmdVolatile = "volatile";
        const string cmdVoid = "void";
        const string cmdVector = "vector";
        const string cmdVector2 = "vector2";
        const string cmdVector3 = "vector3";
        const string cmdVector4 = "vector4";
        const string cmdVec = "vec";
        const string cmdVs10 = "vs_1_0";
        const string cmdVs11 = "vs_1_1";
        const string cmdVs12 = "vs_1_2";
        const string cmdVs13 = "vs_1_3";
        const string cmdVs14 = "vs_1_4";
        const string cmdVs20 = "vs_2_0";
        const string cmdVs30 = "vs_3_0";
        const string cmdVs40 = "vs_4_0";
        const string cmdVFace = "VFACE";
        const string cmdVPos = "VPOS";
        const string cmdViewInverse = "VIEWINVERSE";
        const string cmdView = "VIEW";
        const string cmdVs_Input = "VS_INPUT";
        const string cmdVertexShader = "VertexShader";
        const string cmdWhile = "while";
        const string cmdWrap = "WRAP";
        const string cmdWorldViewProjection = "WORLDVIEWPROJECTION";
        const string cmdWorldInverseTranspose = "WORLDINVERSETRANSPOSE";
        const string cmdWorldViewIT = "WORLDVIEWIT";
        const string cmdWorld = "WORLD";
        const string cmdZEnable = "ZEnable";
        const string cmdZWriteEnable = "ZWriteEnable";
        const string cmdAlphaBlendEnable = "AlphaBlendEnable";
        const string cmdSrcBlend = "SrcBlend";
        const string cmdDestBlend = "DestBlend";
        const string cmdClipPlaneEnable = "ClipPlaneEnable";
        const string cmdColorWriteEnable = "ColorWriteEnable";
        const string cmdDepthBias = "DepthBias";
        const string cmdDitherEnable = "DitherEnable";
        const string cmdFogDensity = "FogDensity";
        const string cmdFogColor = "FogColor";
        const string cmdFogEnable = "FogEnable";
        const string cmdFogEnd = "FogEnd";
        const string cmdFogStart = "FogStart";
        const string cmdFogTableMode = "FogTableMode";
        const string cmdIndexedVertexBlendEnable = "IndexedVertexBlendEnable";
        const string cmdFogVertexMode = "FogVertexMode";
        const string cmdMipMapLodBias = "MipMapLodBias";
        const string cmdMultiSampleMask = "MultiSampleMask";
        const string cmdStencilEnable = "StencilEnable";
        const string cmdStencilFail = "StencilFail";
        const string cmdStencilZFail = "StencilZFail";
        const string cmdStencilFunc = "StencilFunc";
        const string cmdStencilMask = "StencilMask";
        const string cmdStencilPass = "StencilPass";
        const string cmdStencilRef = "StencilRef";
        const string cmdStencilWriteMask = "StencilWriteMask";
        /// <summary>
        /// state is the automaton state Scan is in. chr is the lookahead character, already read
        /// from buff.
        /// </summary>
        int state;
        int chr;
        /// <summary>
        /// cPos is the buffer position of chr. GetChr and the BuffPos setter keep these two in
        /// step.
        /// </summary>
        int cPos;
        /// <summary>
        /// Buffer position of the first character of the current line. MkToken subtracts it from a
        /// token's start to get the column.
        /// </summary>
        int lineStart;
        /// <summary>
        /// Fields for the most recent token, filled by MkToken. tokTxt caches yytext and is reset
        /// to null for every new token.
        /// </summary>
        int tokPos;
        int tokLen;
        int tokCol;
        int tokLin;
        string tokTxt;
        /// <summary>
        /// Indexed by start condition ordinal: INITIAL maps to initial, COMMENT maps to state 44,
        /// and the third entry is 0.
        /// </summary>
        private static int[] startState = new int[] { initial, 44, 0 };
        /// <summary>
        /// One transition row per state, indexed by state number. NextState reads a row's min, rng,
        /// nxt and dflt: a character c with min &lt;= c &lt; min + rng goes to nxt[c - min], and
        /// any other character goes to dflt. Rows with a range of zero never index nxt, so their
        /// null array is never read.
        /// </summary>
        private static Scanner.Table[] NxS = new Scanner.Table[] { 
		new Scanner.Table(0, 0, 0, null), 
		new Scanner.Table(9, 24, initial, new byte[] { 43, initial, 43, 43, 43, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, 43}), 
		new Scanner.Table(10, 1, initial, new byte[] { 42}), 
		new Scanner.Table(61, 1, initial, new byte[] { 41}), 
		new Scanner.Table(38, 1, initial, new byte[] { 38}), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(42, 6, initial, new byte[] { 32, initial, initial, initial, initial, 33}), 
		new Scanner.Table(48, 10, initial, new byte[] { 31, 31, 31, 31, 31, 31, 31, 31, 31, 31}), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(61, 1, initial, new byte[] { 30}), 
		new Scanner.Table(61, 1, initial, new byte[] { 29}), 
		new Scanner.Table(61, 1, initial, new byte[] { 28}), 
		new Scanner.Table(48, 75, initial, new byte[] { 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, initial, initial, initial, initial, initial, initial, initial, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, initial, initial, initial, initial, 27, initial, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27}), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(124, 1, initial, new byte[] { 26}), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(48, 75, initial, new byte[] { 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, initial, initial, initial, initial, initial, initial, initial, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, initial, initial, initial, initial, 27, initial, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27, 27}), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(48, 10, initial, new byte[] { 31, 31, 31, 31, 31, 31, 31, 31, 31, 31}), 
		new Scanner.Table(10, 33, 35, new byte[] { initial, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 36}), 
		new Scanner.Table(10, 1, 34, new byte[] { initial}), 
		new Scanner.Table(10, 1, 34, new byte[] { initial}), 
		new Scanner.Table(10, 33, 35, new byte[] { initial, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 36}), 
		new Scanner.Table(42, 6, initial, new byte[] { 36, initial, initial, initial, initial, 37}), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(0, 0, initial, null), 
		new Scanner.Table(10, 1, initial, new byte[] { 42}), 
		new Scanner.Table(9, 24, initial, new byte[] { 43, initial, 43, 43, 43, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, 43}), 
		new Scanner.Table(10, 33, 45, new byte[] { 46, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 47}), 
		new Scanner.Table(10, 33, 45, new byte[] { 44, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 45, 47}), 
		new Scanner.Table(0, 0, 44, null), 
		new Scanner.Table(42, 6, 44, new byte[] { 47, 44, 44, 44, 44, 48}), 
		new Scanner.Table(0, 0, 44, null), 
		new Scanner.Table(9, 117, initial, new byte[] { 1, 2, 1, 1, 1, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, initial, 1, 3, initial, 50, initial, initial, 4, initial, 5, 6, 7, 8, 9, 10, 11, 12, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13, 14, 15, 16, 17, 18, initial, initial, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 20, initial, 21, 22, 19, initial, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 19, 23, 24, 25}), 
		new Scanner.Table(100, 6, initial, new byte[] { 51, initial, initial, initial, initial, 52}), 
		new Scanner.Table(101, 1, initial, new byte[] { 58}), 
		new Scanner.Table(110, 1, initial, new byte[] { 53}), 
		new Scanner.Table(99, 1, initial, new byte[] { 54}), 
		new Scanner.Table(108, 1, initial, new byte[] { 55}), 
		new Scanner.Table(117, 1, initial, new byte[] { 56}), 
		new Scanner.Table(100, 1, initial, new byte[] { 57}), 
		new Scanner.Table(101, 1, initial, new byte[] { 39}), 
		new Scanner.Table(102, 1, initial, new byte[] { 59}), 
		new Scanner.Table(105, 1, initial, new byte[] { 60}), 
		new Scanner.Table(110, 1, initial, new byte[] { 61}), 
		new Scanner.Table(101, 1, initial, new byte[] { 40})
		       };
        /// <summary>
        /// Returns the successor of the given state qStat for the current chr. It applies the same
        /// rule as the parameterless overload, but to an explicit state instead of the field.
        /// </summary>
        private int NextState(int qStat)
        {
            // ScanBuff.EOF (256) marks the end of input and lies outside the byte range. In an
            // accepting state other than the start state it returns currentStart so the pending
            // token is still delivered. Otherwise it returns state 0, which Scan reports as EOF.
            if (chr == ScanBuff.EOF)
                return (qStat <= maxAccept && qStat != currentStart) ? currentStart : 0;
            unchecked
            {
                // Subtracting min and casting to uint folds both bounds into one test. With min
                // 100 and rng 6, chr 103 gives i = 3 and selects nxt[3]. chr 97 gives -3, which
                // wraps to 4294967293, fails i < rng, and so dflt is returned.
                uint i = (uint)(chr - NxS[qStat].min);
                return i < (uint)NxS[qStat].rng ? NxS[qStat].nxt[i] : NxS[qStat].dflt;
            }
        }

        /// <summary>
        /// Works on the field state. This is the overload Scan calls.
        /// </summary>
        private int NextState()
        {
            if (chr == ScanBuff.EOF)
                return (state <= maxAccept && state != currentStart) ? currentStart : 0;
            unchecked
            {
                // The unsigned wrap sends characters below min to dflt through the same
                // comparison, just as in the overload above.
                uint i = (uint)(chr - NxS[state].min);
                return i < (uint)NxS[state].rng ? NxS[state].nxt[i] : NxS[state].dflt;
            }
        }
        /// <summary>
        /// Character source for the scanner. BuffPos is a position that can be saved and restored,
        /// Read consumes one character, Peek looks at one without consuming it, and GetString
        /// returns the text from begin up to but not including end.
        /// </summary>
        public abstract class ScanBuff
        {
            /// <summary>
            /// 256 is one above the largest byte value, so no ReadByte result (0 to 255) is ever
            /// equal to it.
            /// </summary>
            public const char EOF = (char)256;

            public abstract int BuffPos { get; set; }

            public abstract int Read();

            public abstract int Peek();

            public abstract string GetString(int begin, int end);
        }

        public sealed class StringBuff : ScanBuff
        {
            private string str;
            private int bPos;
            private int sLen;

            public StringBuff(string str)
            {
                this.str = str;
                sLen = str.Length;
            }

            /// <summary>
            /// After the last character, Read gives one synthetic newline and then EOF on every
            /// later call. bPos moves to sLen + 1 so the newline is given only once. For "ab" the
            /// sequence is 'a', 'b', '\n', then EOF.
            /// </summary>
            public override int Read()
            {
                if (bPos < sLen)
                    return str[bPos++];
                else if (bPos == sLen)
                {
                    bPos++;
                    return '\n';
                }
                else
                    return ScanBuff.EOF;
            }

            /// <summary>
            /// Peek never returns EOF. At or past the end it reports the synthetic newline instead.
            /// </summary>
            public override int Peek()
            {
                if (bPos < sLen)
                    return str[bPos];
                else
                    return '\n';
            }

            /// <summary>
            /// Returns an empty string when beg is at or past the end of the string, or when the
            /// range is empty, for example (5, 5) or (3, 2).
            /// </summary>
            public override string GetString(int beg, int end)
            {
                if (beg >= sLen || end <= beg)
                    return "";
                else
                    return str.Substring(beg, end - beg);
            }

            /// <summary>
            /// Setting bPos to sLen makes the next Read give the synthetic newline. Setting it
            /// beyond sLen makes the next Read give EOF.
            /// </summary>
            public override int BuffPos
            {
                get { return bPos; }
                set { bPos = value; }
            }
        }
        public sealed class StreamBuff : ScanBuff
        {
            /// <summary>
            /// Positions are byte offsets into the wrapped stream. Peek, GetString and BuffPos all
            /// seek, so they need a stream that supports seeking.
            /// </summary>
            private BufferedStream bStrm;

            public StreamBuff(Stream str)
            {
                bStrm = new BufferedStream(str);
            }

            /// <summary>
            /// Each byte becomes one character code from 0 to 255, and the end-of-stream value -1
            /// becomes EOF.
            /// </summary>
            public override int Read()
            {
                int ch = bStrm.ReadByte();
                if (ch == -1) ch = ScanBuff.EOF;
                return ch;
            }

            /// <summary>
            /// Reads one byte and then seeks back one position to undo the read.
            /// </summary>
            public override int Peek()
            {
                int ch = Read();
                bStrm.Seek(-1, SeekOrigin.Current);
                return ch;
            }

            /// <summary>
            /// Saves the stream position, reads end - beg bytes starting at beg as one char each,
            /// then restores the position so scanning carries on where it left off.
            /// </summary>
            public override string GetString(int beg, int end)
            {
                if (end - beg <= 0)
                    return "";
                long savePos = bStrm.Position;
                char[] buff = new char[end - beg];
                bStrm.Position = beg;
                for (int i = 0; i < (end - beg); i++)
                    buff[i] = (char)Read();
                bStrm.Position = savePos;
                return new string(buff);
            }

            public override int BuffPos
            {
                // Position is a long. The cast keeps only int-sized offsets.
                get { return (int)bStrm.Position; }
                set { bStrm.Position = value; }
            }
        }
        /// <summary>
        /// DFA start state for the current start condition. Scan starts every token from it, and
        /// NextState returns it to signal that a token has ended.
        /// </summary>
        int currentStart = initial;
        /// <summary>
        /// Line counter, incremented in GetChr after each newline. It starts at 0, so the first
        /// GetChr after setup makes it 1.
        /// </summary>
        int lNum = 0;
        private enum Result { accept, noMatch, contextFound };
        public ScanBuff buff;
        /// <summary>
        /// Saved start condition ordinals used by yy_push_state and yy_pop_state.
        /// </summary>
        Stack<int> scStack = new Stack<int>();
        /// <summary>
        /// Reported through Handler. Both constructors set it to null.
        /// </summary>
        IErrorHandler handler;

        /// <summary>
        /// Primes the scanner. With chr set to '\n' and cPos to -1, the first GetChr sets lineStart
        /// to 0, sets lNum to 1, reads the first byte and leaves cPos at 0. From then on cPos is
        /// the position of chr.
        /// </summary>
        public Scanner(Stream file)
        {
            buff = new StreamBuff(file);
            this.handler = null;
            cPos = -1;
            chr = '\n';
            GetChr();
        }

        /// <summary>
        /// Leaves buff null, so SetSource must be called before any scanning.
        /// </summary>
        public Scanner()
        {
            this.handler = null;
        }

        /// <summary>
        /// Advances by one character. The line bookkeeping runs before the read, while chr still
        /// holds the previous character, so after a newline lineStart becomes the position of the
        /// character being read now.
        /// </summary>
        void GetChr()
        {
            if (chr == '\n')
            {
                lineStart = buff.BuffPos;
                lNum++;
            }
            chr = buff.Read();
            cPos++;
        }

        /// <summary>
        /// True when chr is a line ending, either '\n' or '\r'.
        /// </summary>
        bool AtEnd()
        {
            return chr == '\n' || chr == '\r';
        }

        /// <summary>
        /// start and end are buffer positions, with end exclusive. For example, a line that begins
        /// at offset 20 and a token spanning 24 to 27 give tokLen 3 and tokCol 4; columns count
        /// from 0.
        /// </summary>
        void MkToken(int start, int end)
        {
            tokTxt = null;
            tokPos = start;
            tokLen = end - start;
            tokLin = lNum;
            tokCol = start - lineStart;
        }
        /// <summary>
        /// Positions the new string buffer at offset and primes chr just as the stream constructor
        /// does. cPos ends at offset and chr holds source[offset], or the synthetic newline when
        /// offset equals the length.
        /// </summary>
        public override void SetSource(string source, int offset)
        {
            this.buff = new StringBuff(source);
        	buff.BuffPos = offset;
            cPos = offset - 1;
            chr = '\n';
            GetChr();
        }

        /// <summary>
        /// Scans one token starting in the start condition encoded by scOrd, and returns the
        /// resulting condition in scOrd. A caller can therefore scan text in separate calls and
        /// carry comment state from one call to the next.
        /// </summary>
        public override int GetNext(ref int scOrd, out int start, out int end)
        {
            SetEolState(scOrd);           // set start cond based on eol state
            // Reloads the DFA start state from the ordinal that SetEolState left in currentScOrd.
            currentStart = startState[currentScOrd];
        	    int tok = Scan();
            start = tokPos;
            // end is inclusive: a token at 5 with length 3 gives start 5 and end 7. A zero-length
            // token gives end = start - 1.
            end = tokPos + tokLen - 1;
            scOrd = GetEolState();         // set eol state based on start cond
            return tok;
        }

        public override int yylex()
        {
            int tok;
            // Whitespace and comment tokens, which are numbered above Tokens.maxParseToken, are
            // skipped, so the parser receives only tokens at or below maxParseToken.
            do
            {
                tok = Scan();
            }
            while (tok > (int)Tokens.maxParseToken);
            return tok;
        }

        /// <summary>
        /// These accessors report the last token built by MkToken. yyline counts from 1 and yycol
        /// from 0.
        /// </summary>
        public int yyleng { get { return tokLen; } }

        public int yypos { get { return tokPos; } }

        public int yyline { get { return tokLin; } }

        public int yycol { get { return tokCol; } }

        public string yytext
        {
            get
            {
                // The text is read from buff only when first asked for, then cached in tokTxt
                // until MkToken clears it for the next token.
                if (tokTxt == null)
                    tokTxt = buff.GetString(tokPos, tokPos + tokLen);
                return tokTxt;
            }
        }

        /// <summary>
        /// Keeps the first n characters of the token and rescans the rest. BuffPos sets cPos to
        /// tokPos + n - 1, and GetChr then reads the character at tokPos + n into chr, so scanning
        /// resumes there.
        /// </summary>
        public void yyless(int n)
        {
            BuffPos = tokPos + n;
            GetChr();
        }

        public int BuffPos
        {
            get { return buff.BuffPos; }
            // cPos is kept one behind the new position, so the next GetChr brings cPos and the
            // freshly read chr back into step.
            set { buff.BuffPos = value; cPos = value - 1; }
        }

        public string GetString(int start, int end)
        {
            return buff.GetString(start, end);
        }
        public IErrorHandler Handler
        {
            get { return handler; }
            set { handler = value; }
        }

        /// <summary>
        /// Setting this changes only the ordinal. currentStart follows it only through BEGIN or the
        /// next GetNext call.
        /// </summary>
        internal int YY_START
        {
            get { return currentScOrd; }
            set { currentScOrd = value; }
        }

        /// <summary>
        /// Runs the automaton from currentStart and returns a token code. It does not back up to an
        /// earlier accepting state, so the token is whatever the unbroken run of transitions
        /// reaches.
        /// </summary>
        private int Scan()
        {
            try
            {
                for (; ; )
                {
                    int next;
                    state = currentStart;
                    // Drops characters whose transition leads straight back to the start state, so
                    // none of them can begin a token.
                    while (NextState() == state)
                        GetChr();
                    // The token begins at the first character that moves the automaton out of the
                    // start state.
                    int start = cPos;
                    // Follows transitions until the next one would return to the start state. chr
                    // is then the first character after the token and stays as lookahead for the
                    // next call.
                    while ((next = NextState()) != currentStart)
                    {
                        state = next;
                        GetChr();
                    }
                    // The run stopped in a state that is not accepting. The characters read are
                    // discarded and scanning restarts from the current chr.
                    if (state > maxAccept)
                    {
                        state = currentStart;
                        continue;
                    }
                    // cPos is the position of the lookahead character, which is one past the
                    // token's last character.
                    MkToken(start, cPos);
                    switch (state)
                    {
                        // State 0 is reached only through the end-of-input path in NextState.
                        case 0:
                            // At end of input, NextState from the start state returns 0, so Scan
                            // enters state 0 and reads again. From state 0, which is accepting and
                            // is not the start state, NextState returns currentStart, so the loop
                            // stops in state 0.
                            return (int)Tokens.EOF;
                        case 1:
                        case 43:
                            return (int)Tokens.LEX_WHITE;
                        case 2:
                        // Returning 0 for a newline is meant to act as end of line or end of input
                        // for the caller. yylex returns it, like any value at or below
                        // Tokens.maxParseToken.
                        case 42:
                            return 0;
                        case 3:
                            return (int)'!';
                        case 4:
                            return (int)'&';
                        case 5:
                            return (int)'(';
                        case 6:
                            return (int)')';
                        case 7:
                            return (int)'*';
                        case 8:
                            return (int)'+';
                        case 9:
                            return (int)',';
                        case 10:
                            return (int)'-';
                        case 11:
                            return (int)'.';
                        case 12:
                            return (int)'/';
                        case 13:
                        case 31:
                            return (int)Tokens.NUMBER;
                        case 14:
                            return (int)':';
                        case 15:
                            return (int)';';
                        case 16:
                            return (int)'<';
                        case 17:
                            return (int)'=';
                        case 18:
                            return (int)'>';
                        case 19:
                        case 27:
                            // Text that reaches these states is passed to GetIdToken, and its
                            // result is returned as the token code.
                            return GetIdToken(yytext);
                        case 20:
                            return (int)Tokens.TYPE_1x1;
                        case 21:
                            return (int)Tokens.TYPE_1x1;
                        case 22:
                            return (int)'^';
                        case 23:
                            return (int)'{';
                        case 24:
                            return (int)'|';
                        case 25:
                            return (int)'}';
                        case 26:
                            return (int)Tokens.OR;
                        case 28:
                            return (int)Tokens.GTE;
                        case 29:
                            return (int)Tokens.EQ;
                        case 30:
                            return (int)Tokens.LTE;
                        case 32:
                        case 35:
                        case 36:
                            // Switches to COMMENT, so the following Scan calls start from state 44
                            // until state 48 switches back.
                            BEGIN(COMMENT);
                            return (int)Tokens.LEX_COMMENT;
                        case 33:
                        case 34:
                            return (int)Tokens.LEX_COMMENT;
                        case 37:
                            return (int)Tokens.LEX_COMMENT;
                        case 38:
                            return (int)Tokens.AND;
                        case 39:
                            return (int)Tokens.PREPROCESSOR;
                        case 40:
                            return (int)Tokens.PREPROCESSOR;
                        case 41:
                            return (int)Tokens.NEQ;
                        case 44:
                        case 45:
                        case 46:
                        case 47:
                            return (int)Tokens.LEX_COMMENT;
                        case 48:
                            // Returns to INITIAL, so the next token starts from state initial
                            // again.
                            BEGIN(INITIAL);
                            return (int)Tokens.LEX_COMMENT;
                    }
                }
            }
            finally
            {
                // Runs on every exit from Scan, including the EOF case and any exception, after
                // the token fields have been set.
                LoadYylval();
            }
        }

        /// <summary>
        /// Sets both the ordinal and its matching DFA start state so the two stay consistent. Scan
        /// reads currentStart at the start of each token, so the switch applies from the next
        /// token.
        /// </summary>
        internal void BEGIN(int next)
        {
            currentScOrd = next;
            currentStart = startState[next];
        }

        internal void yy_clear_stack()
        {
            scStack.Clear();
        }

        /// <summary>
        /// Saves the current condition before switching, so yy_pop_state can return to it.
        /// </summary>
        internal void yy_push_state(int state)
        {
            scStack.Push(currentScOrd);
            BEGIN(state);
        }

        internal void yy_pop_state()
        {
            // Popping an empty stack leaves the start condition unchanged.
            if (scStack.Count > 0)
            {
                BEGIN(scStack.Pop());
            }
        }

        internal int yy_top_state()
        {
            // Stack.Peek throws InvalidOperationException when nothing has been pushed.
            return scStack.Peek();
        }

        internal void ECHO()
        {
            // Writes the current token's text to standard output, with no newline added.
            Console.Out.Write(yytext);
        }
	}
}
