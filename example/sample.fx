#define MAX_LIGHTS 4

float4x4 WorldViewProj : WORLDVIEWPROJECTION;
texture DiffuseMap;

struct VS_OUTPUT
{
    float4 pos : POSITION;
    float2 uv : TEXCOORD0;
};

/* Transforms the vertex and passes
   the texture coordinate through. */
VS_OUTPUT MainVS(float4 pos : POSITION, float2 uv : TEXCOORD0)
{
    VS_OUTPUT o;
    o.pos = mul(pos, WorldViewProj);
    o.uv = uv;
    return o;
}

float4 MainPS(float2 uv : TEXCOORD0) : COLOR0
{
    float4 c = tex2D(DiffuseSampler, uv);
    if (c.a < 0.5) clip(-1);
    return saturate(c);
}

technique Simple
{
    pass P0
    {
        ZEnable = true;
        VertexShader = compile vs_2_0 MainVS();
        PixelShader = compile ps_2_0 MainPS();
    }
}
