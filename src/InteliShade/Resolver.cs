/*
 * Offers HLSL keyword completion from a fixed table instead of from a parse tree. The constructor
 * keeps the Visual Studio package Source it is given and rebuilds a static list of Declaration
 * entries, one per keyword, each tagged with an integer for its category. FindCompletions reads
 * the current line from that Source, from its first non-whitespace character up to the caret, and
 * takes the characters after the last space as a prefix. It then returns every table entry whose
 * DisplayText starts with that prefix, in table order. GetDescription looks up a whole token in
 * the same list, while the member, quick-info and method lookups always return empty results.
 */
using System.Collections.Generic;
using Babel;

namespace InteliShade
{
    /// <summary>
    /// Implements Babel's IASTResolver without using the parse result: every lookup method ignores
    /// its result argument, and FindCompletions works only from the raw text of the Source and the
    /// static keyword table built below.
    /// </summary>
    public class Resolver : Babel.IASTResolver
    {
        /// <summary>
        /// Static, so one list is shared by every Resolver, but each constructor call assigns a new
        /// one; after a second Resolver is built, all instances read the second list. The order of
        /// the Add calls below is the order completions come back in, and it decides which entry
        /// GetDescription finds when a keyword is added twice.
        /// </summary>
        public static List<Declaration> _Keywords;
        /// <summary>
        /// Text buffer that FindCompletions reads the typed line from; while this is null,
        /// FindCompletions returns an empty list, so a Resolver built with a null source never
        /// offers completions.
        /// </summary>
        public Microsoft.VisualStudio.Package.Source _Source;

        /// <summary>
        /// Stores the source and rebuilds the keyword table, group by group, in a fixed order.
        /// Entries are only appended and nothing checks for repeats, so a keyword listed under two
        /// categories shows up twice in completion results.
        /// </summary>
        public Resolver(Microsoft.VisualStudio.Package.Source src)
        {
            // Kept for FindCompletions, which needs it to read the text of the line being typed.
            _Source = src;

            // A new list is assigned rather than the old one cleared, so a reference taken from
            // the field before this point keeps its old contents while the field now points at the
            // fresh table.
            _Keywords = new List<Declaration>();

			// Each of these integers is passed as the third Declaration argument for one category
			// of keywords, with the category named in the trailing comment. Nothing in this file
			// reads the values back or compares them, so changing one changes only what is passed
			// for every entry in its group.
			int ic = 72;			// Intrinsic
			int ft = 126;			// FilterType
            int sd = 255;           // Shader Directive
			int rg = 205;			// Render Attribute
			int kw = 146;			// Keyword
			int ss = 213;			// Sample Param
			int te = 190;			// Texturing 
			// st has no label of its own; below it tags the effect-structure words pass and
			// technique, the ps_ and vs_ shader model names, PixelShader, VertexShader and
			// PS_INPUT.
			int st = 80;

			// so tags the sampler-state field names, dt tags the scalar, vector and matrix type
			// names plus asfloat and asuint, and rs tags the render-state names; rs being zero is
			// passed like any other value.
			int so = 60;
			int dt = 44;
			int rs = 0;
			
			// Sampler-state field names. Here and in every entry below, the keyword is repeated as
			// both the second and the fourth argument, so the text that FindCompletions and
			// GetDescription match against is that keyword whichever argument becomes DisplayText.
			_Keywords.Add( new Declaration( "Filtering method to use when sampling a texture", "Filter", so, "Filter" ) );
			_Keywords.Add( new Declaration( "Method to use for resolving a u texture coordinate that is outside the 0 to 1 range", "AddressU", so, "AddressU" ) );
			_Keywords.Add( new Declaration( "Method to use for resolving a v texture coordinate that is outside the 0 to 1 range", "AddressV", so, "AddressV" ) );
			_Keywords.Add( new Declaration( "Method to use for resolving a w texture coordinate that is outside the 0 to 1 range", "AddressW", so, "AddressW" ) );
			_Keywords.Add( new Declaration( "MinFilter Sampler Type", "MinFilter", so, "MinFilter" ) );
			_Keywords.Add( new Declaration( "MipFilter Sampler Type", "MipFilter", so, "MipFilter" ) );
			_Keywords.Add( new Declaration( "MagFilter Sampler Type", "MagFilter", so, "MagFilter" ) );
			_Keywords.Add( new Declaration( "Offset from the calculated mipmap level. For example, if Direct3D calculates that a texture should be sampled at mipmap level 3 and MipLODBias is 2, then the texture will be sampled at mipmap level 5", "MipLODBias", so, "MipLODBias" ) );
			// MaxAnisotropy is added again under rs among the render states. This entry comes
			// first, so GetDescription("MaxAnisotropy") returns this one's description, and the
			// prefix "Max" yields MaxAnisotropy, MaxLOD and then the second MaxAnisotropy, in that
			// order.
			_Keywords.Add( new Declaration( "Clamping value used if D3D10_FILTER_ANISOTROPIC or D3D10_FILTER_COMPARISON_ANISOTROPIC is specified in Filter. Valid values are between 1 and 16", "MaxAnisotropy", so, "MaxAnisotropy" ) );
			_Keywords.Add( new Declaration( "Lower end of the mipmap range to clamp access to, where 0 is the largest and most detailed mipmap level and any level higher than that is less detailed", "MinLOD", so, "MinLOD" ) );
			_Keywords.Add( new Declaration( "Upper end of the mipmap range to clamp access to, where 0 is the largest and most detailed mipmap level and any level higher than that is less detailed. This value must be greater than or equal to MinLOD. To have no upper limit on LOD set this to a large value such as D3D10_FLOAT32_MAX", "MaxLOD", so, "MaxLOD" ) );
			_Keywords.Add( new Declaration( "A function that compares sampled data against existing sampled data", "ComparisonFunc", so, "ComparisonFunc" ) );
			_Keywords.Add( new Declaration( "Border color to use if D3D10_TEXTURE_ADDRESS_BORDER is specified for AddressU, AddressV, or AddressW. Range must be between 0.0 and 1.0 inclusive", "BorderColor", so, "BorderColor" ) );
			
			// Filter-mode names tagged ft. They are upper-case, and matching is case-sensitive, so
			// the prefix "LIN" finds LINEAR while "lin" does not.
			_Keywords.Add( new Declaration( "ANISOTROPIC Texture Filtering", "ANISOTROPIC", ft, "ANISOTROPIC" ) );
			_Keywords.Add( new Declaration( "GAUSSIANQUAD Texture Filtering", "GAUSSIANQUAD", ft, "GAUSSIANQUAD" ) );
			_Keywords.Add( new Declaration( "LINEAR Texture Filtering", "LINEAR", ft, "LINEAR" ) );
			_Keywords.Add( new Declaration( "No Texture Filtering", "NONE", ft, "NONE" ) );
			_Keywords.Add( new Declaration( "POINT Texture Filtering", "POINT", ft, "POINT" ) );
			_Keywords.Add( new Declaration( "PYRAMIDALQUAD Texture Filtering", "PYRAMIDALQUAD", ft, "PYRAMIDALQUAD" ) );
			// CLAMP here and the intrinsic clamp further down are separate entries because
			// matching is case-sensitive: the prefix "CL" finds only CLAMP, while "cl" finds clamp
			// and clip.
			_Keywords.Add( new Declaration( "CLAMP Texture Filtering", "CLAMP", ft, "CLAMP" ) );

			// SrcAlpha and InvSrcAlpha take the ft tag like the filter names and have an empty
			// first argument, unlike the filter entries just above.
			_Keywords.Add( new Declaration( "", "SrcAlpha", ft, "SrcAlpha" ) );
			_Keywords.Add( new Declaration( "", "InvSrcAlpha", ft, "InvSrcAlpha" ) );

			
			// Semantic names tagged kw. Most families are listed bare and with numeric suffixes,
			// so typing the bare name as a prefix returns the whole family: "BLENDWEIGHT" yields
			// BLENDWEIGHT and BLENDWEIGHT0 through BLENDWEIGHT7, nine entries in all.
			_Keywords.Add( new Declaration( "Ambient Light", "AMBIENT", kw, "AMBIENT" ) );
			_Keywords.Add( new Declaration( "Blend weights", "BLENDWEIGHT", kw, "BLENDWEIGHT" ) );
			_Keywords.Add( new Declaration( "Blend weights", "BLENDWEIGHT0", kw, "BLENDWEIGHT0" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT1", kw, "BLENDWEIGHT1" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT2", kw, "BLENDWEIGHT2" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT3", kw, "BLENDWEIGHT3" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT4", kw, "BLENDWEIGHT4" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT5", kw, "BLENDWEIGHT5" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT6", kw, "BLENDWEIGHT6" ) );
			_Keywords.Add( new Declaration( "Blend Weights", "BLENDWEIGHT7", kw, "BLENDWEIGHT7" ) );
			// BLENDINDICES shares the start "BLEND" with the weights above, so the prefix "BLEND"
			// returns eighteen entries: the nine weights first, then the nine indices.
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES", kw, "BLENDINDICES" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES0", kw, "BLENDINDICES0" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES1", kw, "BLENDINDICES1" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES2", kw, "BLENDINDICES2" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES3", kw, "BLENDINDICES3" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES4", kw, "BLENDINDICES4" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES5", kw, "BLENDINDICES5" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES6", kw, "BLENDINDICES6" ) );
			_Keywords.Add( new Declaration( "Blend Indices", "BLENDINDICES7", kw, "BLENDINDICES7" ) );
			// BINORMAL is listed bare and with suffixes 0 to 4 only, so "BINORMAL" returns six
			// entries.
			_Keywords.Add( new Declaration( "Binormal", "BINORMAL", kw, "BINORMAL" ) );
			_Keywords.Add( new Declaration( "Binormal", "BINORMAL0", kw, "BINORMAL0" ) );
			_Keywords.Add( new Declaration( "Binormal", "BINORMAL1", kw, "BINORMAL1" ) );
			_Keywords.Add( new Declaration( "Binormal", "BINORMAL2", kw, "BINORMAL2" ) );
			_Keywords.Add( new Declaration( "Binormal", "BINORMAL3", kw, "BINORMAL3" ) );
			_Keywords.Add( new Declaration( "Binormal", "BINORMAL4", kw, "BINORMAL4" ) );
			// The prefix "DEPTH" returns DEPTH and DEPTH0 to DEPTH7 but not SV_DEPTH, because
			// matching only looks at the start of each keyword.
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH", kw, "DEPTH" ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH0", kw, "DEPTH0"  ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH1", kw, "DEPTH1" ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH2", kw, "DEPTH2"  ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH3", kw, "DEPTH3"  ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH4", kw, "DEPTH4"  ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH5", kw, "DEPTH5"  ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH6", kw, "DEPTH6"  ) );
			_Keywords.Add( new Declaration( "Depth Buffer", "DEPTH7", kw, "DEPTH7"  ) );
			// COLOR has only numbered forms, COLOR0 to COLOR4, so the prefix "COLOR" returns these
			// five. ColorWriteEnable is not among them because the comparison is case-sensitive.
			_Keywords.Add( new Declaration( "Diffuse and specular color", "COLOR0", kw, "COLOR0" ) );
			_Keywords.Add( new Declaration( "Diffuse and specular color", "COLOR1", kw, "COLOR1" ) );
			_Keywords.Add( new Declaration( "Diffuse and specular color", "COLOR2", kw, "COLOR2" ) );
			_Keywords.Add( new Declaration( "Diffuse and specular color", "COLOR3", kw, "COLOR3" ) );
			_Keywords.Add( new Declaration( "Diffuse and specular color", "COLOR4", kw, "COLOR4" ) );
			// FOG is upper-case while the Fog render states further down are mixed case, so "FOG"
			// returns only this entry and "Fog" returns only the render states.
			_Keywords.Add( new Declaration( "Vertex fog", "FOG", kw, "FOG" ) );
			_Keywords.Add( new Declaration( "Normal vector", "NORMAL", kw, "NORMAL" ) );
			_Keywords.Add( new Declaration( "Normal vector", "NORMAL0", kw, "NORMAL0" ) );
			_Keywords.Add( new Declaration( "Normal vector", "NORMAL1", kw, "NORMAL1" ) );
			_Keywords.Add( new Declaration( "Normal vector", "NORMAL2", kw, "NORMAL2" ) );
			_Keywords.Add( new Declaration( "Normal vector", "NORMAL3", kw, "NORMAL3" ) );
			_Keywords.Add( new Declaration( "Normal vector", "NORMAL4", kw, "NORMAL4" ) );
			// POSITIONT is added before POSITION, so it is listed first for the prefix "POS",
			// followed by POSITION and POSITION0 to POSITION4, seven entries in all; SV_POSITION
			// is not included.
			_Keywords.Add( new Declaration( "Transformed vertex position.", "POSITIONT", kw, "POSITIONT" ) );
			_Keywords.Add( new Declaration( "Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "POSITION", kw, "POSITION" ) );
			_Keywords.Add( new Declaration( "Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "POSITION0", kw, "POSITION0" ) );
			_Keywords.Add( new Declaration( "Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "POSITION1", kw, "POSITION1" ) );
			_Keywords.Add( new Declaration( "Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "POSITION2", kw, "POSITION2" ) );
			_Keywords.Add( new Declaration( "Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "POSITION3", kw, "POSITION3" ) );
			_Keywords.Add( new Declaration( "Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "POSITION4", kw, "POSITION4"  ) );
			// PSIZE and PSIZE0 to PSIZE7 come before PS_INPUT in the table, so the prefix "PS"
			// returns these nine and then PS_INPUT.
			_Keywords.Add( new Declaration( "Point size", "PSIZE", kw, "PSIZE" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE0", kw, "PSIZE0" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE1", kw, "PSIZE1" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE2", kw, "PSIZE2" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE3", kw, "PSIZE3" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE4", kw, "PSIZE4" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE5", kw, "PSIZE5" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE6", kw, "PSIZE6" ) );
			_Keywords.Add( new Declaration( "Point size", "PSIZE7", kw, "PSIZE7" ) );
			
			// The prefix "SPECULAR" returns SPECULAR and then SPECULARPOWER, because results
			// follow the order of these two additions.
			_Keywords.Add( new Declaration( "Specular Texture Filter", "SPECULAR", kw, "SPECULAR" ) );
			_Keywords.Add( new Declaration( "Specular Power", "SPECULARPOWER", kw, "SPECULARPOWER" ) );
			// System-value semantics share the kw tag; several have only "D3D10 - " as their first
			// argument. The prefix "SV_" returns all of them in the order written here and nothing
			// else from the table.
			_Keywords.Add( new Declaration( "D3D10 - Position of a vertex in homogenous space. Compute position in screen-space by dividing (x,y,z) by w. Every vertex shader must write out a parameter with this semantic.", "SV_POSITION", kw, "SV_POSITION"  ) );
			_Keywords.Add( new Declaration( "D3D10 - Depth Buffer", "SV_DEPTH", kw, "SV_DEPTH"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_TARGET", kw, "SV_TARGET"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_CLIPDISTANCE", kw, "SV_CLIPDISTANCE"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_CULLDISTANCE", kw, "SV_CULLDISTANCE"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_ISFRONTFACE", kw, "SV_ISFRONTFACE"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_RENDERTARGETARRAYINDEX", kw, "SV_RENDERTARGETARRAYINDEX"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_VIEWPORTARRAYINDEX", kw, "SV_VIEWPORTARRAYINDEX"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_DISTANCEID", kw, "SV_DISTANCEID"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_PRIMITIVEID", kw, "SV_PRIMITIVEID"  ) );
			_Keywords.Add( new Declaration( "D3D10 - ", "SV_VERTEXID", kw, "SV_VERTEXID"  ) );

			// TANGENT and TANGENT0 to TANGENT7. A one-letter prefix such as "T" returns these,
			// then the TESSFACTOR entries and, much later, the TEXCOORD entries, because the scan
			// follows table order.
			_Keywords.Add( new Declaration( "Tangent", "TANGENT", kw, "TANGENT" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT0", kw, "TANGENT0" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT1", kw, "TANGENT1" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT2", kw, "TANGENT2" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT3", kw, "TANGENT3" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT4", kw, "TANGENT4" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT5", kw, "TANGENT5" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT6", kw, "TANGENT6" ) );
			_Keywords.Add( new Declaration( "Tangent", "TANGENT7", kw, "TANGENT7" ) );
			// TESSFACTOR is listed bare and with suffixes 0 to 7, so "TESS" returns nine entries.
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR", kw, "TESSFACTOR" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR0", kw, "TESSFACTOR0" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR1", kw, "TESSFACTOR1" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR2", kw, "TESSFACTOR2" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR3", kw, "TESSFACTOR3" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR4", kw, "TESSFACTOR4" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR5", kw, "TESSFACTOR5" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR6", kw, "TESSFACTOR6" ) );
			_Keywords.Add( new Declaration( "Tessellation factor", "TESSFACTOR7", kw, "TESSFACTOR7" ) );
			// VFACE and VPOS have no numbered forms; "VP" returns only VPOS, while "V" also
			// reaches VIEW and VertexShader further down.
			_Keywords.Add( new Declaration( "Floating-point scalar that indicates a back-facing primitive. A negative value faces backwards, while a positive value faces the camera.", "VFACE", kw, "VFACE" ) );
			_Keywords.Add( new Declaration( "Contains the current pixel (x,y) location.", "VPOS", kw, "VPOS" ) );

			
			// Intrinsic function names tagged ic. Most are lower-case, so case-sensitive matching
			// keeps them apart from the upper-case semantics: "a" finds abs through asint here,
			// then asfloat and asuint from the type group and add from the language keywords, but
			// never AMBIENT.
			_Keywords.Add( new Declaration( "Returns the absolute value of the specified value", "abs", ic, "abs" ) );
			_Keywords.Add( new Declaration( "Returns the arccosine of the specified value", "acos", ic, "acos" ) );
			_Keywords.Add( new Declaration( "Determines if all components of the specified value are non-zero", "all", ic, "all" ) );
			_Keywords.Add( new Declaration( "Determines if any components of the specified value are non-zero", "any", ic, "any" ) );
			_Keywords.Add( new Declaration( "Returns the arcsine of the specified value", "asin", ic, "asin" ) );
			// atan is added before atan2, so the prefix "atan" returns both, atan first.
			_Keywords.Add( new Declaration( "Returns the arctangent of the specified value", "atan", ic, "atan"));
			_Keywords.Add( new Declaration( "Returns the arctangent of two values (x,y)", "atan2", ic, "atan2" ) );
			// asint is tagged ic, while asfloat and asuint are added later under dt, so the three
			// conversion names carry different tags.
			_Keywords.Add( new Declaration( "Converts the input type to a integer", "asint", ic, "asint"));
			_Keywords.Add( new Declaration( "Returns the smallest integer value that is greater than or equal to the specified value", "ceil", ic, "ceil" ) );
			_Keywords.Add( new Declaration( "Clamps the specified value to the specified minimum and maximum range", "clamp", ic, "clamp" ) );
			_Keywords.Add( new Declaration( "Discards the current pixel if the specified value is less than zero", "clip", ic, "clip" ) );
			_Keywords.Add( new Declaration( "Returns the cosine of the specified value", "cos", ic, "cos" ) );
			_Keywords.Add( new Declaration( "Returns the hyperbolic cosine of the specified value", "cosh", ic, "cosh" ) );
			_Keywords.Add( new Declaration( "Returns the cross product of two floating-point, 3D vectors", "cross", ic, "cross" ) );
			_Keywords.Add( new Declaration( "Returns the dot product of two vectors", "dot", ic, "dot" ) );
			_Keywords.Add( new Declaration( "Returns the partial derivative of the specified value with respect to the screen-space x-coordinate", "ddx", ic, "ddx" ) );
			_Keywords.Add( new Declaration( "Returns the partial derivative of the specified value with respect to the screen-space y-coordinate", "ddy", ic, "ddy" ) );
			_Keywords.Add( new Declaration( "Converts the specified value from radians to degrees", "degrees", ic, "degrees"));
			_Keywords.Add( new Declaration( "Returns the determinant of the specified floating-point, square matrix", "determinant", ic, "determinant" ) );
			_Keywords.Add( new Declaration( "Returns a distance scalar between two vectors", "distance", ic, "distance" ) );
			// This name begins with upper-case D3D, so "D3D" finds it and a lower-case "d3d" does
			// not; "D" also pulls in the DEPTH entries that come earlier in the table.
			_Keywords.Add( new Declaration( "Converts a floating-point, 4D vector set by a D3DCOLOR to a UBYTE4", "D3DCOLORtoUBYTE4", ic, "D3DCOLORtoUBYTE4"));
			_Keywords.Add( new Declaration( "Returns the base-e exponential of the x parameter", "exp", ic, "exp"));
			_Keywords.Add( new Declaration( "The base 2 exponential of the x parameter", "exp2", ic, "exp2"));
			_Keywords.Add( new Declaration( "Flips the surface-normal (if needed) to face in a direction opposite to i; returns the result in n", "faceforward", ic, "faceforward"));
			_Keywords.Add( new Declaration( "Returns the largest integer that is less than or equal to the specified value", "floor", ic, "floor" ) );
			_Keywords.Add( new Declaration( "Returns the floating-point remainder of x/y", "fmod", ic, "fmod"));
			_Keywords.Add( new Declaration( "Returns the fractional (or decimal) part of x; which is greater than or equal to 0 and less than 1", "frac", ic, "frac"));
			_Keywords.Add( new Declaration( "Returns the mantissa and exponent of the specified floating-point value", "frexp", ic, "frexp"));
			_Keywords.Add( new Declaration( "Returns the absolute value of the partial derivatives of the specified value", "fwidth", ic, "fwidth"));
			// Both GetRenderTarget names share the prefix "Get", which returns SamplePosition
			// before SampleCount, following the order of these additions.
			_Keywords.Add( new Declaration( "Gets the sampling position (x,y) for a given sample index", "GetRenderTargetSamplePosition", ic, "GetRenderTargetSamplePosition"));
			_Keywords.Add( new Declaration( "Gets the number of samples for a render target", "GetRenderTargetSampleCount", ic, "GetRenderTargetSampleCount"));
			_Keywords.Add( new Declaration( "Determines if the specified floating-point value is finite", "isfinite", ic, "isfinite"));
			_Keywords.Add( new Declaration( "Determines if the specified value is infinite", "isinf", ic, "isinf"));
			_Keywords.Add( new Declaration( "Determines if the specified value is NAN or QNAN", "isnan", ic, "isnan"));
			_Keywords.Add( new Declaration( "Returns the result of multiplying the specified value by two, raised to the power of the specified exponent", "ldexp", ic, "ldexp"));
			_Keywords.Add( new Declaration( "Returns the length of the specified floating-point vector", "length", ic, "length" ) );
			_Keywords.Add( new Declaration( "Performs a linear interpolation based on the following formula: x + s(y - x)", "lerp", ic, "lerp" ) );
			_Keywords.Add( new Declaration( "Returns a lighting coefficient vector", "lit", ic, "lit" ) );
			_Keywords.Add( new Declaration( "Returns the base-e logarithm of the specified value", "log", ic, "log" ) );
			_Keywords.Add( new Declaration( "Returns the base-2 logarithm of the specified value", "log2", ic, "log2" ) );
			_Keywords.Add( new Declaration( "Returns the base-10 logarithm of the specified value", "log10", ic, "log10" ) );
			// max and min are lower-case and do not match "Max" or "Min", which find the
			// sampler-state fields instead.
			_Keywords.Add( new Declaration( "Selects the greater of x and y", "max", ic, "max" ) );
			_Keywords.Add( new Declaration( "Selects the lesser of x and y", "min", ic, "min" ) );
			_Keywords.Add( new Declaration( "Mean absolute distance", "mad", ic, "mad" ) );
			_Keywords.Add( new Declaration( "Splits the value x into fractional and integer parts, each of which has the same sign as x", "modf", ic, "modf" ) );
			_Keywords.Add( new Declaration( "Multiplies x and y using matrix math. The inner dimension x-columns and y-rows must be equal", "mul", ic, "mul" ) );
			_Keywords.Add( new Declaration( "Copies data from one location to another", "mov", ic, "mov" ) );
			// nointerpolation is grouped with the intrinsics, and its first argument is just its
			// own name.
			_Keywords.Add( new Declaration( "nointerpolation", "nointerpolation", ic, "nointerpolation" ) );
			_Keywords.Add( new Declaration( "Generates a random value using the Perlin-noise algorithm", "noise", ic, "noise" ) );
			_Keywords.Add( new Declaration( "Normalizes the specified floating-point vector according to x / length(x)", "normalize", ic, "normalize" ) );
			// transpose is added again under sd with an empty first argument.
			// GetDescription("transpose") returns this entry's description because the scan stops
			// at the first match, and the prefix "tr" returns transpose, trunc, transpose, in that
			// order.
			_Keywords.Add( new Declaration( "Transposes the specified input matrix", "transpose", ic, "transpose" ) );
			_Keywords.Add( new Declaration( "Returns the specified value raised to the specified power", "pow", ic, "pow" ) );
			_Keywords.Add( new Declaration( "Converts the specified value from degrees to radians", "radians", ic, "radians" ) );
			_Keywords.Add( new Declaration( "Returns a reflection vector using an entering ray direction and a surface normal", "reflect", ic, "reflect" ) );
			// register has an empty first argument, while every other entry in the ic group has
			// descriptive text.
			_Keywords.Add( new Declaration( "", "register", ic, "register" ) );
			_Keywords.Add( new Declaration( "Rounds the specified value to the nearest integer", "round", ic, "round" ) );
			_Keywords.Add( new Declaration( "Returns the reciprocal of the square root of the specified value", "rsqrt", ic, "rsqrt" ) );
			_Keywords.Add( new Declaration( "Returns a refraction vector using an entering ray, a surface normal, and a refraction index", "refract", ic, "refract" ) );
			_Keywords.Add( new Declaration( "Clamps the specified value within the range of 0 to 1", "saturate", ic, "saturate" ) );
			_Keywords.Add( new Declaration( "Returns the sign of x", "sign", ic, "sign" ) );
			_Keywords.Add( new Declaration( "Returns the sine of the specified value", "sin", ic, "sin" ) );
			_Keywords.Add( new Declaration( "Returns the sine and cosine of x", "sincos", ic, "sincos" ) );
			_Keywords.Add( new Declaration( "Returns the hyperbolic sine of the specified value", "sinh", ic, "sinh" ) );
			// snorm is tagged ic along with the functions around it.
			_Keywords.Add( new Declaration( "IEEE 32-bit signed-normalized float in range -1 to 1 inclusive", "snorm", ic, "snorm"));
			_Keywords.Add( new Declaration( "Returns a smooth Hermite interpolation between 0 and 1, if x is in the range [min, max]", "smoothstep", ic, "smoothstep" ) );
			_Keywords.Add( new Declaration( "Returns the square root of the specified floating-point value, per component", "sqrt", ic, "sqrt" ) );
			_Keywords.Add( new Declaration( "Compares two values, returning 0 or 1 based on which value is greater", "step", ic, "step" ) );
			_Keywords.Add( new Declaration( "Returns the tangent of the specified value", "tan", ic, "tan" ) );
			_Keywords.Add( new Declaration( "Returns the hyperbolic tangent of the specified value", "tanh", ic, "tanh" ) );
			_Keywords.Add( new Declaration( "Truncates a floating-point value to the integer component", "trunc", ic, "trunc" ) );

			// Type names tagged dt. Scalars are listed with a 1 suffix as well, so "bool" returns
			// bool and bool1.
			_Keywords.Add( new Declaration( "True or False value", "bool", dt, "bool" ) );
			_Keywords.Add( new Declaration( "True or False value", "bool1", dt, "bool1" ) );

			// The prefix "int" returns int, int1 to int4, and then the sixteen int matrix types
			// further down, twenty-one entries in all, with the vectors first.
			_Keywords.Add( new Declaration( "32-bit signed integer value", "int", dt, "int" ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value", "int1", dt, "int1" ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value containing 2 components", "int2", dt, "int2" ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value containing 3 components", "int3", dt, "int3" ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value containing 4 components", "int4", dt, "int4" ) );

			// uint has only the bare and 1-suffixed forms here, so "uint" returns two entries.
			_Keywords.Add( new Declaration( "32-bit unsigned integer", "uint", dt, "uint" ) );
			_Keywords.Add( new Declaration( "32-bit unsigned integer", "uint1", dt, "uint1" ) );

			// The prefix "double" returns these five and then the sixteen double matrix types
			// added later, twenty-one entries in all.
			_Keywords.Add( new Declaration( "64-bit floating point value", "double", dt, "double" ) );
			_Keywords.Add( new Declaration( "64-bit floating point value", "double1", dt, "double1" ) );
			_Keywords.Add( new Declaration( "64-bit floating point value containing 2 components", "double2", dt, "double2" ) );
			_Keywords.Add( new Declaration( "64-bit floating point value containing 3 components", "double3", dt, "double3" ) );
			_Keywords.Add( new Declaration( "64-bit floating point value containing 4 components", "double4", dt, "double4" ) );
			

			// These two conversion names sit in the dt group, unlike asint, so they carry the dt
			// tag.
			_Keywords.Add( new Declaration( "Converts the input type to a floating-point number", "asfloat", dt, "asfloat") );
			_Keywords.Add( new Declaration( "Converts the input type to an unsigned integer", "asuint", dt, "asuint") );
			
			// The half family repeats one long first argument, with rows and columns added for the
			// matrices; "half" returns twenty-one entries, and "half4" returns half4 and half4x1
			// to half4x4.
			_Keywords.Add( new Declaration( "16-bit floating point value. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half", dt, "half" ) );
			_Keywords.Add( new Declaration( "16-bit floating point value. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half1", dt, "half1" ) );
			_Keywords.Add( new Declaration( "16-bit floating point value. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half2", dt, "half2" ) );
			_Keywords.Add( new Declaration( "16-bit floating point value. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half3", dt, "half3" ) );
			_Keywords.Add( new Declaration( "16-bit floating point value. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half4", dt, "half4" ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 1 row, 1 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half1x1", dt, "half1x1" ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 1 row, 2 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half1x2", dt, "half1x2"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 1 row, 3 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half1x3", dt, "half1x3"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 1 row, 4 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half1x4", dt, "half1x4"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 2 row, 1 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half2x1", dt, "half2x1"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 2 row, 2 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half2x2", dt, "half2x2"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 2 row, 3 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half2x3", dt, "half2x3"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 2 row, 4 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half2x4", dt, "half2x4"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 3 row, 1 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half3x1", dt, "half3x1"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 3 row, 2 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half3x2", dt, "half3x2"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 3 row, 3 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half3x3", dt, "half3x3"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 3 row, 4 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half3x4", dt, "half3x4"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 4 row, 1 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half4x1", dt, "half4x1"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 4 row, 2 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half4x2", dt, "half4x2"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 4 row, 3 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half4x3", dt, "half4x3"  ) );
			_Keywords.Add( new Declaration( "16-bit floating point value with 4 row, 4 column. Note that this data type is only provided for language compatibility. Direct3D 10 shader targets map all half data types to float data types", "half4x4", dt, "half4x4"  ) );

			// The prefix "float" returns float, float1 to float4 and the sixteen matrices below,
			// twenty-one entries; "float4" narrows this to float4 and float4x1 to float4x4.
			_Keywords.Add( new Declaration( "32-bit floating point value", "float", dt, "float" ) );
			_Keywords.Add( new Declaration( "32-bit floating point value", "float1", dt, "float1" ) );
			_Keywords.Add( new Declaration( "32-bit floating point value containing 2 components", "float2", dt, "float2" ) );
			_Keywords.Add( new Declaration( "32-bit floating point value containing 3 components", "float3", dt, "float3" ) );
			_Keywords.Add( new Declaration( "32-bit floating point value containing 4 components", "float4", dt, "float4" ) );

			_Keywords.Add( new Declaration( "32-bit floating point value with 1 row, 1 column", "float1x1", dt, "float1x1"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 1 row, 2 columns", "float1x2", dt, "float1x2"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 1 row, 3 columns", "float1x3", dt, "float1x3"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 1 row, 4 columns", "float1x4", dt, "float1x4"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 2 rows, 1 column", "float2x1", dt, "float2x1"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 2 rows, 2 columns", "float2x2", dt, "float2x2"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 2 rows, 3 columns", "float2x3", dt, "float2x3"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 2 rows, 4 columns", "float2x4", dt, "float2x4"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 3 rows, 1 column", "float3x1", dt, "float3x1"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 3 rows, 2 columns", "float3x2", dt, "float3x2"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 3 rows, 3 columns", "float3x3", dt, "float3x3"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 3 rows, 4 columns", "float3x4", dt, "float3x4"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 4 rows, 1 column", "float4x1", dt, "float4x1"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 4 rows, 2 columns", "float4x2", dt, "float4x2"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 4 rows, 3 columns", "float4x3", dt, "float4x3"  ) );
			_Keywords.Add( new Declaration( "32-bit floating point value with 4 rows, 4 columns", "float4x4", dt, "float4x4"  ) );
			// The int matrix types come after the float matrices, not after the int vectors, so
			// their place in results for "int" is set by this position in the table.
			_Keywords.Add( new Declaration( "32-bit signed integer value with 1 row, 1 column", "int1x1", dt, "int1x1"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 1 row, 2 columns", "int1x2", dt, "int1x2"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 1 row, 3 columns", "int1x3", dt, "int1x3"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 1 row, 4 columns", "int1x4", dt, "int1x4"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 2 rows, 1 column", "int2x1", dt, "int2x1"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 2 rows, 2 columns", "int2x2", dt, "int2x2"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 2 rows, 3 columns", "int2x3", dt, "int2x3"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 2 rows, 4 columns", "int2x4", dt, "int2x4"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 3 rows, 1 column", "int3x1", dt, "int3x1"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 3 rows, 2 columns", "int3x2", dt, "int3x2"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 3 rows, 3 columns", "int3x3", dt, "int3x3"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 3 rows, 4 columns", "int3x4", dt, "int3x4"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 4 rows, 1 column", "int4x1", dt, "int4x1"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 4 rows, 2 columns", "int4x2", dt, "int4x2"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 4 rows, 3 columns", "int4x3", dt, "int4x3"  ) );
			_Keywords.Add( new Declaration( "32-bit signed integer value with 4 rows, 4 columns", "int4x4", dt, "int4x4"  ) );
			
			// The double matrix types complete the dt group; a prefix such as "double2x" returns
			// double2x1 to double2x4.
			_Keywords.Add( new Declaration( "64-bit floating point value with 1 row, 1 column", "double1x1", dt, "double1x1"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 1 row, 2 columns", "double1x2", dt, "double1x2"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 1 row, 3 columns", "double1x3", dt, "double1x3"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 1 row, 4 columns", "double1x4", dt, "double1x4"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 2 rows, 1 column", "double2x1", dt, "double2x1"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 2 rows, 2 columns", "double2x2", dt, "double2x2"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 2 rows, 3 columns", "double2x3", dt, "double2x3"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 2 rows, 4 columns", "double2x4", dt, "double2x4"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 3 rows, 1 column", "double3x1", dt, "double3x1"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 3 rows, 2 columns", "double3x2", dt, "double3x2"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 3 rows, 3 columns", "double3x3", dt, "double3x3"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 3 rows, 4 columns", "double3x4", dt, "double3x4"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 4 rows, 1 column", "double4x1", dt, "double4x1"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 4 rows, 2 columns", "double4x2", dt, "double4x2"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 4 rows, 3 columns", "double4x3", dt, "double4x3"  ) );
			_Keywords.Add( new Declaration( "64-bit floating point value with 4 rows, 4 columns", "double4x4", dt, "double4x4"  ) );

			// Transform matrices
			_Keywords.Add( new Declaration( "Projection Matrix", "PROJECTION", rg, "PROJECTION" ) );
			// Transform names tagged rg; the prefix "WORLD" returns WORLD, WORLDIT and
			// WORLDVIEWPROJECTION, in that order.
			_Keywords.Add( new Declaration( "World Matrix", "WORLD", rg, "WORLD" ) );
			_Keywords.Add( new Declaration( "World Inverse Matrix", "WORLDIT", rg, "WORLDIT" ) );
			_Keywords.Add( new Declaration( "World * View * Projection Matrix", "WORLDVIEWPROJECTION", rg, "WORLDVIEWPROJECTION" ) );
			_Keywords.Add( new Declaration( "View Matrix", "VIEW", rg, "VIEW" ) );
			
		
			// pass and the shader model names tagged st. The prefix "ps_" returns ps_1_0 through
			// ps_4_0, eight entries, and "vs_" returns the matching eight vertex models.
			_Keywords.Add( new Declaration( "Effect Pass", "pass", st, "pass" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 1.0 Shader Model", "ps_1_0", st, "ps_1_0" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 1.1 Shader Model", "ps_1_1", st, "ps_1_1" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 1.2 Shader Model", "ps_1_2", st, "ps_1_2" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 1.3 Shader Model", "ps_1_3", st, "ps_1_3" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 1.4 Shader Model", "ps_1_4", st, "ps_1_4" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 2.0 Shader Model", "ps_2_0", st, "ps_2_0" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 3.0 Shader Model", "ps_3_0", st, "ps_3_0" ) );
			_Keywords.Add( new Declaration( "Pixel Shader 4.0 Shader Model", "ps_4_0", st, "ps_4_0" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 1.0 Shader Model", "vs_1_0", st, "vs_1_0" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 1.1 Shader Model", "vs_1_1", st, "vs_1_1" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 1.2 Shader Model", "vs_1_2", st, "vs_1_2" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 1.3 Shader Model", "vs_1_3", st, "vs_1_3" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 1.4 Shader Model", "vs_1_4", st, "vs_1_4" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 2.0 Shader Model", "vs_2_0", st, "vs_2_0" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 3.0 Shader Model", "vs_3_0", st, "vs_3_0" ) );
			_Keywords.Add( new Declaration( "Vertex Shader 4.0 Shader Model", "vs_4_0", st, "vs_4_0" ) );

			// Effect-structure names tagged st. PS_INPUT comes after the PSIZE family, so it is
			// the last result for the prefix "PS".
			_Keywords.Add( new Declaration( "Rendering Technique", "technique", st, "technique" ) );
			_Keywords.Add( new Declaration( "Pixel Shader Register", "PixelShader", st, "PixelShader" ) );
			_Keywords.Add( new Declaration( "Vertex Shader Register", "VertexShader", st, "VertexShader" ) );
			_Keywords.Add( new Declaration( "Pixel Shader Input", "PS_INPUT", st, "PS_INPUT" ) );
			
			// Sampler names tagged ss; the prefix "sampler" returns sampler, sampler2D and
			// sampler_state, in that order.
			_Keywords.Add( new Declaration( "Texture Sampler", "sampler", ss, "sampler" ) );
			_Keywords.Add( new Declaration( "2D Texture Sampler", "sampler2D", ss, "sampler2D" ) );
			
			_Keywords.Add( new Declaration( "Texture Sampler State", "sampler_state", ss, "sampler_state" ) );

			// Texture object names tagged te. The prefix "tex" returns these two and then every
			// sampling function below, but not TEXCOORD, because the comparison is case-sensitive.
			_Keywords.Add( new Declaration( "Texture object", "texture", te, "texture" ) );
			_Keywords.Add( new Declaration( "2D Texture object", "texture2D", te, "texture2D" ) );
			
			// Texture sampling functions tagged te; the prefix "tex2D" returns tex2D, tex2Dbias,
			// tex2Dgrad, tex2Dlod and tex2Dproj.
			_Keywords.Add( new Declaration( "Samples a 1D texture", "tex1D", te, "tex1D" ) );
			_Keywords.Add( new Declaration( "Samples a 1D texture after biasing the mip level by t.w", "tex1Dbias", te, "tex1Dbias" ) );
			_Keywords.Add( new Declaration( "Samples a 1D texture using a gradient to select the mip level", "tex1Dgrad", te, "tex1Dgrad" ) );
			_Keywords.Add( new Declaration( "Samples a 1D texture with mipmaps. The mipmap LOD is specified in t.w", "tex1Dlod", te, "tex1Dlod" ) );
			_Keywords.Add( new Declaration( "Samples a 1D texture using a projective divide; the texture coordinate is divided by t.w before the lookup takes place", "tex1Dproj", te, "tex1Dproj" ) );
			_Keywords.Add( new Declaration( "Samples a 2D texture", "tex2D", te, "tex2D" ) );
			_Keywords.Add( new Declaration( "Samples a 2D texture after biasing the mip level by t.w", "tex2Dbias", te, "tex2Dbias" ) );
			_Keywords.Add( new Declaration( "Samples a 2D texture using a gradient to select the mip level", "tex2Dgrad", te, "tex2Dgrad" ) );
			_Keywords.Add( new Declaration( "Samples a 2D texture with mipmaps. The mipmap LOD is specified in t.w", "tex2Dlod", te, "tex2Dlod" ) );
			_Keywords.Add( new Declaration( "Samples a 2D texture using a projective divide; the texture coordinate is divided by t.w before the lookup takes place", "tex2Dproj", te, "tex2Dproj" ) );
			_Keywords.Add( new Declaration( "Samples a 3D texture", "tex3D", te, "tex3D" ) );
			_Keywords.Add( new Declaration( "Samples a 3D texture after biasing the mip level by t.w", "tex3Dbias", te, "tex3Dbias" ) );
			_Keywords.Add( new Declaration( "Samples a 3D texture using a gradient to select the mip level", "tex3Dgrad", te, "tex3Dgrad" ) );
			_Keywords.Add( new Declaration( "Samples a 3D texture with mipmaps. The mipmap LOD is specified in t.w", "tex3Dlod", te, "tex3Dlod" ) );
			_Keywords.Add( new Declaration( "Samples a 3D texture using a projective divide; the texture coordinate is divided by t.w before the lookup takes place", "tex3Dproj", te, "tex3Dproj" ) );
			// The cube functions list lod before grad, unlike the 1D, 2D and 3D groups, so
			// "texCUBE" returns them in that order.
			_Keywords.Add( new Declaration( "Samples a cube texture", "texCUBE", te, "texCUBE" ) );
			_Keywords.Add( new Declaration( "Samples a cube texture after biasing the mip level by t.w", "texCUBEbias", te, "texCUBEbias" ) );
			_Keywords.Add( new Declaration( "Samples a cube texture with mipmaps. The mipmap LOD is specified in t.w", "texCUBElod", te, "texCUBElod" ) );
			_Keywords.Add( new Declaration( "Samples a cube texture using a gradient to select the mip level", "texCUBEgrad", te, "texCUBEgrad" ) );
			_Keywords.Add( new Declaration( "Samples a cube texture using a projective divide; the texture coordinate is divided by t.w before the lookup takes place", "texCUBEproj", te, "texCUBEproj" ) );
			

			// TEXCOORD entries are tagged te rather than kw like the other semantics, and there is
			// no bare TEXCOORD, so "TEXCOORD" returns exactly these eight.
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD0", te, "TEXCOORD0" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD1", te, "TEXCOORD1" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD2", te, "TEXCOORD2" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD3", te, "TEXCOORD3" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD4", te, "TEXCOORD4" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD5", te, "TEXCOORD5" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD6", te, "TEXCOORD6" ) );
			_Keywords.Add( new Declaration( "Texture coordinates", "TEXCOORD7", te, "TEXCOORD7" ) );

			// Language keywords tagged sd, all with an empty first argument; this group includes
			// the second transpose entry.
			_Keywords.Add( new Declaration( "", "const", sd, "const" ) );
			_Keywords.Add( new Declaration( "", "compile", sd, "compile"  ) );
			_Keywords.Add( new Declaration( "", "break", sd, "break"  ) );
			_Keywords.Add( new Declaration( "", "add", sd, "add"  ) );
			_Keywords.Add( new Declaration( "", "else", sd, "else"  ) );
			_Keywords.Add( new Declaration( "", "extern", sd, "extern"  ) );
			_Keywords.Add( new Declaration( "", "for", sd, "for"  ) );
			_Keywords.Add( new Declaration( "", "if", sd, "if"  ) );
			_Keywords.Add( new Declaration( "", "shared", sd, "shared"  ) );
			_Keywords.Add( new Declaration( "", "static", sd, "static" ) );
			_Keywords.Add( new Declaration( "", "string", sd, "string"  ) );
			_Keywords.Add( new Declaration( "", "struct", sd, "struct"  ) );
			// This second transpose is never returned by GetDescription, because the ic entry
			// earlier in the table matches first.
			_Keywords.Add( new Declaration( "", "transpose", sd, "transpose"  ) );
			_Keywords.Add( new Declaration( "", "return", sd, "return"  ) );
				

			// Render-state names tagged rs. The prefix "Fog" returns FogDensity, FogColor,
			// FogEnable, FogEnd, FogStart, FogTableMode and FogVertexMode in that order;
			// IndexedVertexBlendEnable sits between them but does not match.
			_Keywords.Add( new Declaration( "FillMode Render State", "FillMode", rs, "FillMode" ) );
			_Keywords.Add( new Declaration( "Culling Render State", "CullMode", rs, "CullMode" ) );
			_Keywords.Add( new Declaration( "", "ZEnable", rs, "ZEnable" ) );
			_Keywords.Add( new Declaration( "", "ZWriteEnable", rs, "ZWriteEnable" ) );
			_Keywords.Add( new Declaration( "Enabling alpha blending with AlphaBlendEnable allows colors, materials, and textures on a surface to be blended with transparency onto another surface", "AlphaBlendEnable", rs, "AlphaBlendEnable" ) );
			_Keywords.Add( new Declaration( "This factor represents a value by which to multiply the source pixel color before adding it to the destination pixel to produce a color that is a blend of the two", "SrcBlend", rs, "SrcBlend" ) );
			_Keywords.Add( new Declaration( "This factor represents a value by which to multiply the destination pixel color before adding it to the source pixel to produce a color that is a blend of the two.", "DestBlend", rs, "DestBlend" ) );
			_Keywords.Add( new Declaration( "", "ClipPlaneEnable", rs, "ClipPlaneEnable" ) );
			_Keywords.Add( new Declaration( "", "ColorWriteEnable", rs, "ColorWriteEnable" ) );
			_Keywords.Add( new Declaration( "", "DepthBias", rs, "DepthBias" ) );
			_Keywords.Add( new Declaration( "", "DitherEnable", rs, "DitherEnable" ) );
			_Keywords.Add( new Declaration( "", "FogDensity", rs, "FogDensity" ) );
			_Keywords.Add( new Declaration( "", "FogColor", rs, "FogColor" ) );
			_Keywords.Add( new Declaration( "", "FogEnable", rs, "FogEnable" ) );
			_Keywords.Add( new Declaration( "", "FogEnd", rs, "FogEnd" ) );
			_Keywords.Add( new Declaration( "", "FogStart", rs, "FogStart" ) );
			_Keywords.Add( new Declaration( "", "FogTableMode", rs, "FogTableMode" ) );
			_Keywords.Add( new Declaration( "", "IndexedVertexBlendEnable", rs, "IndexedVertexBlendEnable" ) );
			_Keywords.Add( new Declaration( "", "FogVertexMode", rs, "FogVertexMode" ) );
			// This is the second MaxAnisotropy entry; it appears after the sampler-state one in
			// completion results and is never reached by GetDescription.
			_Keywords.Add( new Declaration( "", "MaxAnisotropy", rs, "MaxAnisotropy" ) );
			_Keywords.Add( new Declaration( "", "MipMapLodBias", rs, "MipMapLodBias" ) );
			_Keywords.Add( new Declaration( "", "MultiSampleMask", rs, "MultiSampleMask" ) );
			// The prefix "Stencil" returns the eight stencil states in the order written here.
			_Keywords.Add( new Declaration( "", "StencilEnable", rs, "StencilEnable" ) );
			_Keywords.Add( new Declaration( "", "StencilFail", rs, "StencilFail" ) );
			_Keywords.Add( new Declaration( "", "StencilFunc", rs, "StencilFunc" ) );
			_Keywords.Add( new Declaration( "", "StencilMask", rs, "StencilMask" ) );
			_Keywords.Add( new Declaration( "", "StencilPass", rs, "StencilPass" ) );
			_Keywords.Add( new Declaration( "", "StencilRef", rs, "StencilRef" ) );
			_Keywords.Add( new Declaration( "", "StencilWriteMask", rs, "StencilWriteMask" ) );
			_Keywords.Add( new Declaration( "", "StencilZFail", rs, "StencilZFail" ) );

		}


		/// <summary>
		/// Returns the Description of the first entry whose DisplayText equals token, or an empty
		/// string when none does. If the matched entry's Description is itself empty, the result
		/// looks the same as no match, so callers cannot tell an unknown token from an undescribed
		/// one.
		/// </summary>
		public string GetDescription(string token)
		{
			int i;
			// Linear scan in insertion order, so the cost grows with the table and earlier entries
			// take precedence.
			for( i = 0; i < _Keywords.Count; i++ )
			{
				// String == is an ordinal, case-sensitive comparison, so "Float4" or "float4 "
				// with a trailing space finds nothing; a null token compares unequal to every
				// non-null DisplayText.
				if( _Keywords[i].DisplayText == token )
				{
					// Returning inside the loop is what makes the first duplicate win: for
					// "MaxAnisotropy" the sampler-state entry is returned and the render-state one
					// is never reached.
					return _Keywords[i].Description;
				}
			}
			// Reached when the whole table was scanned without an exact match.
			return string.Empty;
		}

		/// <summary>
		/// Find the completions for the parse tree in result.
		/// </summary>
		/// <param name="result">Represents the data source containing the parse object.</param>
		/// <param name="line">0 based line number to find information for.</param>
		/// <param name="col">0 based column number to find information for.</param>
		/// <returns>A list of CompletionInfo objects</returns>
		public IList<Declaration> FindCompletions( object result, int line, int col )
		{
			// Filled in table order, so the caller gets matches in the order the constructor added
			// them; it stays empty when there is no source.
			List<Declaration> retVal = new List<Declaration>();

			// Without a Source there is no text to take a prefix from, so control falls through to
			// return the empty list.
			if( null != _Source )
			{
				string prefix;

				// Starts the slice at the line's first non-whitespace column so indentation is not
				// part of the text; the result argument is never read, so completions depend only
				// on the buffer text and the caret position.
				int column = _Source.ScanToNonWhitespaceChar( line );
				// Text from that column up to the caret column on the same line; for the line "
				// float4 p : POS" with the caret at its end, text is "float4 p : POS".
				string text = _Source.GetText( line, column, line, col );
				if( text.Length > 1 )
				{
					if( text[0] == '/' )
					{
						// Returns a fresh empty list instead of retVal; both are empty at this
						// point, so the caller sees the same result either way.
						return new List<Declaration>();
					}
				}
				// Only a space ends the prefix; tabs, parentheses, commas, '=' and ':' do not, so
				// in "x=tex2" the whole string is the prefix and nothing in the table starts with
				// it.
				int i = text.LastIndexOf( ' ' );

				// With no space the whole text is the prefix. With "float4 p : POS" the last space
				// is at index 10 and the prefix is "POS"; text ending in a space gives an empty
				// prefix.
				if( i == -1 )
					prefix = text;
				else
					prefix = text.Substring( i + 1 );

				// Scans the whole table on every call with no early exit, so both copies of a
				// repeated keyword such as transpose are returned.
				foreach( Declaration item in _Keywords )
				{
					// string.StartsWith(string) is case-sensitive and uses the current culture,
					// and an empty prefix matches every entry. For "POS" the result is POSITIONT,
					// POSITION and POSITION0 to POSITION4, in table order.
					if( item.DisplayText.StartsWith( prefix ) )
						retVal.Add( item );
				}
			}

			// Empty when there is no source or nothing matched; otherwise it holds the matching
			// entries.
			return retVal;
		}

		// As far as I know, HLSL doesn't have members
        // (unless your declaring a polymorphic interface)
        // so this is pretty much useless.
		public IList<Declaration> FindMembers( object result, int line, int col )
		{

            // Arguments are ignored, and a new empty list comes back on every call.
            return new List<Declaration>();
		}

        /// <summary>
        /// Quick info is not taken from the keyword table: every call returns an empty string, even
        /// for tokens GetDescription can describe.
        /// </summary>
        public string FindQuickInfo( object result, int line, int col )
        {
            return string.Empty;
        }

		/// <summary>
		/// Always returns a new empty list, so no method data is supplied for any name, including
		/// the intrinsic functions listed in the table.
		/// </summary>
		public IList<Babel.Method> FindMethods( object result, int line, int col, string name )
		{
			return new List<Babel.Method>();
		}
	}
}
