/*
 * Raises a star-jump block to its spawn height as the player nears it horizontally, and lowers it
 * by Yoffset once the player is range or more pixels to either side.
 */
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste.Mod.arSEnic.Entities;

[CustomEntity("arSEnic/approachBlock")]
public  class ApproachBlock : StarJumpBlock {
    private float Yoffset;
    private int range;
    public ApproachBlock(EntityData data,Vector2 offset) : base(data, offset) {
        range=data.Int("range",8);
        Yoffset=data.Float("Yoffset",32f);
        sinks =false;
    }
    public override void Update(){
        Player player=SceneAs<Level>().Tracker.GetEntity<Player>();
        if(player == null)return;
        float left=Center.X-Width/2;
        float right=Center.X+Width/2;
        float distance = 0f;
        if(player.Center.X < left){
            distance =left - player.Center.X;}
        else if (player.Center.X > right){
            distance=player.Center.X-right;
        }else{
            distance =0f;
        }
        // Example: with range 8 and the player 4 px past an edge, t is 0.5 and CubeOut gives
        // 0.875, so with Yoffset 32 the block sits 4 px below startY.
        float t =MathHelper.Clamp(1f - distance/range,0f,1f);
        if(distance <=0.001f) t = 1f;
        Vector2 curPos = Vector2.Lerp(new Vector2(X, startY + Yoffset), new Vector2(X,startY),Ease.CubeOut(t));
        MoveTo(curPos);
        base.Update();
    }
    
}
